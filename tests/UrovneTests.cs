/*
 * Checks the Urovne series: level progress with its move summary, continuing from a password, and
 * the editor's insert, move, remove and sort operations. Uroven builds a minimal level with only a
 * figure at 1,1. Serie adds such levels in order, each with MinKroku 0.
 */
using System;
using Xunit;

namespace bludiste.Tests
{
    /// <summary>
    /// Série úrovní: postup a počítání tahů, pokračování podle hesla a úpravy série v editoru.
    /// </summary>
    public class UrovneTests
    {
        private static Hra Uroven(string heslo, int kroku)
        {
            Hra hra = new Hra(14, 10, heslo, false, kroku);
            hra.VlozPanacka(1, 1);
            return hra;
        }

        private static Urovne Serie(params string[] hesla)
        {
            Urovne hry = new Urovne("Série");
            foreach (string heslo in hesla)
                Assert.True(hry.PridejHru(Uroven(heslo, 0)));
            return hry;
        }

        [Fact]
        public void PostupSeriiATextyPoslednichHer()
        {
            Urovne hry = Serie("a", "b", "c", "d", "e");
            // At level 0 the summary is empty unless true forces it; the expected texts keep a
            // double space exactly as produced.
            Assert.Equal("", hry.NapisPosledniHry(false));
            Assert.Equal("Počet tahů za  poslední úroveň: 0", hry.NapisPosledniHry(true));

            // TahyCelkem is set directly; ZvysUroven moves on to the next level, which
            // NajdiAktualni then returns.
            hry.TahyCelkem = 7;
            hry.ZvysUroven();
            Assert.Same(hry.NajdiHru(1), hry.NajdiAktualni());
            // The Czech plural follows the level count: one gives poslední úroveň, two gives
            // poslední 2 úrovně, five gives posledních 5 úrovní.
            Assert.Equal("Počet tahů za  poslední 2 úrovně: 7", hry.NapisPosledniHry(false));
            hry.ZvysUroven();
            hry.ZvysUroven();
            hry.ZvysUroven();
            Assert.Equal("Počet tahů za  posledních 5 úrovní: 7", hry.NapisPosledniHry(false));

            // Restart returns to the first level and clears the move total and the played-level
            // count.
            hry.Restart();
            Assert.Equal(0, hry.Uroven);
            Assert.Equal(0, hry.TahyCelkem);
            Assert.Equal(0, hry.OdehranoHer);
        }

        [Fact]
        public void PokracovaniPodleHeslaBezOhleduNaVelikostAMezery()
        {
            Urovne hry = Serie("slunce", "kamen", "");
            // Passwords match ignoring case and surrounding spaces, so " KAMEN " selects level 1.
            Assert.True(hry.UrovenPodleHesla(" KAMEN "));
            Assert.Equal(1, hry.Uroven);
            // An unknown or blank password fails and leaves the level at 1, and an empty password
            // does not match even though the third level has one.
            Assert.False(hry.UrovenPodleHesla("strom"));
            Assert.False(hry.UrovenPodleHesla("  "));
            Assert.Equal(1, hry.Uroven);
            Assert.True(hry.JeHeslo("Slunce"));
            Assert.False(hry.JeHeslo(""));
        }

        [Fact]
        public void VlozeniUrovneOdmitnePouziteHesloAIndexMimoRozsah()
        {
            Urovne hry = Serie("a", "b");
            // " A" clashes with the existing "a" once spaces and case are ignored, and index 3 is
            // past the end of a two-level series.
            Assert.False(hry.PridejHru(Uroven(" A", 0), 0));
            Assert.False(hry.PridejHru(Uroven("c", 0), 3));
            Hra c = Uroven("c", 0);
            Assert.True(hry.PridejHru(c, 1));
            Assert.Same(c, hry.NajdiHru(1));
            Assert.Equal(3, hry.VratVsechnyHry().Length);
        }

        [Fact]
        public void PresunOdebraniASerazeniUrovni()
        {
            Urovne hry = new Urovne("Série");
            Hra a = Uroven("a", 30), b = Uroven("b", 10), c = Uroven("c", 20);
            hry.PridejHru(a);
            hry.PridejHru(b);
            hry.PridejHru(c);

            // Moving index 0 to 2 turns a, b, c into b, c, a; a source of 5 or a target of 3 is
            // out of range and changes nothing.
            Assert.True(hry.ZmenitUrovenHry(0, 2));
            Assert.Equal(new[] { b, c, a }, hry.VratVsechnyHry());
            Assert.False(hry.ZmenitUrovenHry(5, 0));
            Assert.False(hry.ZmenitUrovenHry(0, 3));
            Assert.Equal(new[] { b, c, a }, hry.VratVsechnyHry());

            // Sorting is ascending by MinKroku: b 10, c 20, a 30.
            hry.SeraditPodlePoctuTahu();
            Assert.Equal(new[] { 10, 20, 30 }, Array.ConvertAll(hry.VratVsechnyHry(), h => h.MinKroku));

            // Removal succeeds once; the second call no longer finds c and returns false.
            Assert.True(hry.OdeberHru(c));
            Assert.False(hry.OdeberHru(c));
            Assert.Equal(new[] { b, a }, hry.VratVsechnyHry());
        }
    }
}
