/*
 * Checks the rules of one Hra on an empty 14×10 board whose outer ring acts as wall, as seen at X
 * 0, X 13 and Y 0. Each check places letters with a start and a target and inserts the figure. It
 * then sets the orientation either absolutely or by turning, and calls Krok, which returns whether
 * the figure moved. Positions are read back through Postavicka and the letter store Kvadriky.
 */
using Xunit;

namespace bludiste.Tests
{
    /// <summary>
    /// Pravidla jedné úrovně: hra šipkami, hra programem v relativní orientaci, počítání tahů
    /// a skládání nové úrovně v editoru.
    /// </summary>
    public class HraTests
    {
        /// <summary>Prázdná plocha 14×10, jen s okrajem.</summary>
        private static Hra PrazdnaHra()
        {
            // The empty string is the password and the final 0 is MinKroku.
            return new Hra(14, 10, "", false, 0);
        }

        [Fact]
        public void SipkamiPostavickaJdeTlaciPismenoAZastaviSeOZed()
        {
            Hra hra = PrazdnaHra();
            Assert.True(hra.PridejPismeno(4, 2, 6, 2, 'A'));
            Assert.True(hra.VlozPanacka(2, 2));
            Pismeno a = hra.Kvadriky.NajdiPismeno(0);

            // Orientation 1 moves along +X: the first step goes from 2,2 to 3,2, and the second
            // pushes A from 4,2 to 5,2 and leaves the figure at 4,2.
            hra.OrientaceAbsolutne(1);
            Assert.True(hra.Krok());
            Assert.True(hra.Krok());
            Assert.Equal(4, hra.Postavicka.X);
            Assert.Equal(5, a.XPozice);

            // Orientation 0 moves along −Y: 4,2 to 4,1 succeeds, then 4,0 is the edge, so Krok
            // returns false and Y stays 1.
            hra.OrientaceAbsolutne(0);
            Assert.True(hra.Krok());
            Assert.False(hra.Krok());
            Assert.Equal(1, hra.Postavicka.Y);
        }

        [Fact]
        public void DvePismenaZaSebouAniPismenoUZdiSeNepohnou()
        {
            Hra hra = PrazdnaHra();
            Assert.True(hra.PridejPismeno(4, 5, 4, 2, 'A'));
            Assert.True(hra.PridejPismeno(5, 5, 5, 2, 'B'));
            Assert.True(hra.VlozPanacka(3, 5));
            hra.OrientaceAbsolutne(1);
            // The figure at 3,5 faces A at 4,5 with B right behind it at 5,5; one push cannot move
            // two letters, so nothing moves.
            Assert.False(hra.Krok());
            Assert.Equal(3, hra.Postavicka.X);
            Assert.Equal(4, hra.Kvadriky.NajdiPismeno(0).XPozice);

            Hra uZdi = PrazdnaHra();
            Assert.True(uZdi.PridejPismeno(12, 5, 4, 2, 'A'));
            Assert.True(uZdi.VlozPanacka(11, 5));
            // A at 12,5 has the edge at 13,5 behind it, so it cannot be pushed.
            uZdi.OrientaceAbsolutne(1);
            Assert.False(uZdi.Krok());
            Assert.Equal(12, uZdi.Kvadriky.NajdiPismeno(0).XPozice);
        }

        [Fact]
        public void DohranoPlatiIPismenoNaCiliJinehoSeStejnymZnakem()
        {
            Hra hra = PrazdnaHra();
            // Druhé A stojí od začátku na cíli prvního, první se dotlačí na cíl druhého.
            Assert.True(hra.PridejPismeno(5, 4, 3, 4, 'A'));
            Assert.True(hra.PridejPismeno(3, 4, 7, 4, 'A'));
            Assert.True(hra.VlozPanacka(4, 4));
            // The first step pushes the first A from 5,4 to 6,4, and the second pushes it to 7,4,
            // the second A's target. The second A already sits on 3,4, the first A's target, so
            // letters with the same character may swap targets.
            hra.OrientaceAbsolutne(1);
            Assert.True(hra.Krok());
            Assert.False(hra.Dohrano());
            Assert.True(hra.Krok());
            Assert.True(hra.Dohrano());
        }

        [Fact]
        public void RelativneSePostavickaOtaciAJdeKamHledi()
        {
            Hra hra = PrazdnaHra();
            Assert.True(hra.VlozPanacka(5, 5));
            // Turning adds to the orientation modulo 4: 0 − 1 gives 3, which steps −X from 5 to 4;
            // adding 2 gives 1, which steps back to 5; adding 3 gives 4, wrapped to 0, which moves
            // Y from 5 to 4.
            hra.Otoceni(-1);
            Assert.Equal(3, hra.Postavicka.Orientace);
            Assert.True(hra.Krok());
            Assert.Equal(4, hra.Postavicka.X);
            hra.Otoceni(2);
            Assert.True(hra.Krok());
            Assert.Equal(5, hra.Postavicka.X);
            hra.Otoceni(3);
            Assert.Equal(0, hra.Postavicka.Orientace);
            Assert.True(hra.Krok());
            Assert.Equal(4, hra.Postavicka.Y);
        }

        [Fact]
        public void RestartUrovneVratiPoziceAVynulujeTahy()
        {
            Hra hra = PrazdnaHra();
            Assert.True(hra.PridejPismeno(4, 2, 6, 2, 'A'));
            Assert.True(hra.VlozPanacka(3, 2));
            hra.OrientaceAbsolutne(1);
            Assert.True(hra.Krok());
            // The earlier Krok did not count a move, since Tahy is 2 after just these two calls.
            hra.ZvysPocetTahu();
            hra.ZvysPocetTahu();
            Assert.Equal(2, hra.Tahy);

            // Restart puts the figure back at 3,2 facing 0, moves the letter back from 5,2 to 4,2
            // and clears Tahy.
            hra.Restart();
            Assert.Equal(0, hra.Tahy);
            Assert.Equal(3, hra.Postavicka.X);
            Assert.Equal(0, hra.Postavicka.Orientace);
            Assert.Equal(4, hra.Kvadriky.NajdiPismeno(0).XPozice);
        }

        [Fact]
        public void EditorOdmitneOkrajObsazenaPolickaACile()
        {
            Hra hra = PrazdnaHra();
            Assert.True(hra.PridejPrekazku(6, 6));
            Assert.True(hra.PridejPismeno(3, 3, 8, 3, 'B'));

            // A letter is refused when its start or target lies on the edge or a wall, or when it
            // collides with another letter or that letter's target.
            Assert.False(hra.PridejPismeno(0, 5, 8, 5, 'C'));   // start v okraji
            Assert.False(hra.PridejPismeno(4, 5, 13, 5, 'C'));  // cíl v okraji
            Assert.False(hra.PridejPismeno(6, 6, 8, 5, 'C'));   // start na zdi
            Assert.False(hra.PridejPismeno(3, 3, 8, 5, 'C'));   // start na písmenu
            Assert.False(hra.PridejPismeno(4, 5, 8, 3, 'C'));   // cíl jiného písmene
            Assert.False(hra.PridejPismeno(4, 5, 6, 6, 'C'));   // cíl na zdi

            // Walls are refused on targets, letters and existing walls, and at X 14, which is past
            // the last column 13.
            Assert.False(hra.PridejPrekazku(8, 3));  // cíl
            Assert.False(hra.PridejPrekazku(3, 3));  // písmeno
            Assert.False(hra.PridejPrekazku(6, 6));  // zeď
            Assert.False(hra.PridejPrekazku(14, 3)); // mimo plochu

            // The figure cannot stand on a letter or on the edge, and only one figure is allowed;
            // once it is at 2,2, that square is also closed to walls and letter starts.
            Assert.False(hra.VlozPanacka(3, 3));
            Assert.False(hra.VlozPanacka(0, 4));
            Assert.True(hra.VlozPanacka(2, 2));
            Assert.False(hra.VlozPanacka(4, 4));     // druhá postavička
            Assert.False(hra.PridejPrekazku(2, 2));
            Assert.False(hra.PridejPismeno(2, 2, 9, 7, 'C'));
        }
    }
}
