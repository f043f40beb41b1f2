/*
 * Saves a one-level series with XmlReadWrite, loads it back and compares the result. It then
 * corrupts single nodes of the saved file to check each load error. Every check owns a temporary
 * file created in the field initializer and deleted in Dispose, which xUnit calls after each
 * check. Upravit saves a fresh valid series before each edit, so each failing file differs from a
 * valid one in a single node.
 */
using System;
using System.IO;
using System.Linq;
using System.Xml;
using Xunit;

namespace bludiste.Tests
{
    /// <summary>
    /// Uložení série z editoru a její načtení, včetně chybných souborů.
    /// </summary>
    public class XmlReadWriteTests : IDisposable
    {
        private readonly string soubor = Path.GetTempFileName();

        public void Dispose()
        {
            File.Delete(soubor);
        }

        /// <summary>Úroveň jako z editoru: po zkušební hře stojí písmeno v cíli.</summary>
        private static Hra DohranaUroven()
        {
            // Password tajne and MinKroku 0, which UpravMinKroky later changes to 1.
            Hra hra = new Hra(14, 10, "tajne", false, 0);
            Assert.True(hra.PridejPrekazku(5, 5));
            Assert.True(hra.PridejPrekazku(12, 8));
            Assert.True(hra.PridejPismeno(3, 3, 4, 3, 'A'));
            Assert.True(hra.PridejPismeno(4, 6, 9, 6, 'B'));
            Assert.True(hra.VlozPanacka(2, 3));
            hra.OrientaceAbsolutne(1);
            // The step pushes A from 3,3 onto its target 4,3, yet the load check expects A at 3,3
            // and the figure at 2,3, so the file keeps the starting layout.
            Assert.True(hra.Krok());
            hra.UpravMinKroky(1);
            return hra;
        }

        private void Ulozit()
        {
            string hlaska;
            // The 3 is written into the file and comes back as the id on loading.
            Assert.True(new XmlReadWrite().Ulozit("Moje série", 3, new[] { DohranaUroven() }, soubor, out hlaska), hlaska);
        }

        private bool Nacist(out Urovne hry, out string hlaska)
        {
            int id;
            return new XmlReadWrite().Nacist(soubor, 14, 10, out hry, out id, out hlaska);
        }

        [Fact]
        public void UlozenaSerieSeNacteStejna()
        {
            Ulozit();
            Urovne hry;
            int id;
            string hlaska;
            Assert.True(new XmlReadWrite().Nacist(soubor, 14, 10, out hry, out id, out hlaska), hlaska);
            Assert.Equal(3, id);
            Assert.Equal("Moje série", hry.NazevSerie);
            Hra hra = hry.VratVsechnyHry().Single();
            Assert.Equal("tajne", hra.Heslo);
            Assert.Equal(1, hra.MinKroku);
            // Only the inner walls come back; the edge ring is not listed.
            Assert.Equal(new[] { "5,5", "12,8" }, hra.GetPrekazkyBezOkraje().Select(p => p.X + "," + p.Y));
            Assert.Equal(new[] { "A 3,3 4,3", "B 4,6 9,6" }, hra.Kvadriky.GetVsePismena()
                .Select(p => p.Obrazek + " " + p.XPozice + "," + p.YPozice + " " + p.Cile[0].X + "," + p.Cile[0].Y));
            Assert.Equal(2, hra.Postavicka.X);
            Assert.Equal(3, hra.Postavicka.Y);
        }

        [Fact]
        public void ChybnySouborSeNenacte()
        {
            Urovne hry;
            string hlaska;
            int id;
            // A missing path fails with a message containing nebyl nalezen.
            Assert.False(new XmlReadWrite().Nacist(soubor + ".chybi", 14, 10, out hry, out id, out hlaska));
            Assert.Contains("nebyl nalezen", hlaska);

            // A file without the urovne element fails the main structure check.
            File.WriteAllText(soubor, "<?xml version='1.0'?><serie><identifikace/></serie>");
            Assert.False(Nacist(out hry, out hlaska));
            Assert.StartsWith("Hlavní struktura", hlaska);

            // Each edit changes one node: a level number of 2 for the single level, then a
            // password of abcd, then a letter start of 55, each with its own message prefix.
            Upravit("/serie/urovne/uroven/nazev", "2");
            Assert.False(Nacist(out hry, out hlaska));
            Assert.StartsWith("Číslo hry", hlaska);

            Upravit("/serie/urovne/uroven/heslo", "abcd");
            Assert.False(Nacist(out hry, out hlaska));
            Assert.StartsWith("Heslo hry", hlaska);

            // Písmeno na políčku se zdí.
            Upravit("/serie/urovne/uroven/pismena/pismeno/start", "55");
            Assert.False(Nacist(out hry, out hlaska));
            Assert.StartsWith("Některé písmeno", hlaska);
        }

        /// <summary>Uloží platnou sérii a přepíše v ní jeden uzel.</summary>
        private void Upravit(string cesta, string hodnota)
        {
            Ulozit();
            XmlDocument doc = new XmlDocument();
            doc.Load(soubor);
            doc.SelectSingleNode(cesta).InnerText = hodnota;
            doc.Save(soubor);
        }
    }
}
