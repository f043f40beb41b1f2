/*
 * Loads the default.xml series and bludiste.ini from the test assembly's base directory for a
 * 14×10 board. The expected levels, passwords and ini values mirror those files' contents. A
 * temporary ini then shows that bad or missing entries are reported as unread.
 */
using System;
using System.IO;
using Xunit;

namespace bludiste.Tests
{
    /// <summary>
    /// Start programu: výchozí série a inicializační soubor, které se dodávají vedle bludiste.exe.
    /// </summary>
    public class SpusteniTests
    {
        private static string Soubor(string jmeno)
        {
            // BaseDirectory is the folder the checks run from, so both data files must be copied
            // into the build output.
            return Path.Combine(AppDomain.CurrentDomain.BaseDirectory, jmeno);
        }

        [Fact]
        public void DefaultXmlSeNactePodobneJakoPriStartu()
        {
            Urovne hry;
            int id;
            string hlaska;
            Assert.True(new XmlReadWrite().Nacist(Soubor("default.xml"), 14, 10, out hry, out id, out hlaska), hlaska);
            Assert.Equal("Mravenec", hry.NazevSerie);
            Hra[] urovne = hry.VratVsechnyHry();
            Assert.Equal(new[] { "slunce", "kamen", "strom" }, Array.ConvertAll(urovne, h => h.Heslo));
            // Nejjednodušší úroveň je první.
            Assert.Equal(new[] { 6, 27, 50 }, Array.ConvertAll(urovne, h => h.MinKroku));
            // The second level, kamen, has two letters and at least one inner wall.
            Assert.Equal(2, urovne[1].Kvadriky.GetVsePismena().Length);
            Assert.NotEmpty(urovne[1].GetPrekazkyBezOkraje());
        }

        [Fact]
        public void IniSeCteJakoVNacistIni()
        {
            IniFile f = new IniFile(Soubor("bludiste.ini"));
            bool hodnotaB;
            int hodnotaI;
            // Each read returns true only when the key exists and parses, and the out value is
            // then compared with the shipped setting.
            Assert.True(f.IniReadBool("Ovladani", "PovolitSipky", out hodnotaB) && hodnotaB);
            Assert.True(f.IniReadBool("Ovladani", "VyzadovatDodrzeniMinKroku", out hodnotaB) && !hodnotaB);
            Assert.True(f.IniReadInt("Ovladani", "MinimumKrokuNajednou", out hodnotaI) && hodnotaI == 0);
            Assert.True(f.IniReadInt("Zobrazeni", "ProdlevaMeziKroky", out hodnotaI) && hodnotaI == 500);
            Assert.True(f.IniReadBool("Editor", "PovolitEditor", out hodnotaB) && hodnotaB);
            Assert.True(f.IniReadBool("Vzhled", "PostavickaMravenec", out hodnotaB) && !hodnotaB);
        }

        [Fact]
        public void IniSChybejicimKlicemNeboNecislemSeNeprecte()
        {
            string cesta = Path.GetTempFileName();
            try
            {
                File.WriteAllText(cesta, "[Zobrazeni]\nProdlevaMeziKroky=pomalu\n");
                IniFile f = new IniFile(cesta);
                int hodnotaI;
                bool hodnotaB;
                // IniReadInt fails on the non-number pomalu, IniReadBool fails on the absent
                // section, and IniReadValue gives an empty string for a missing key.
                Assert.False(f.IniReadInt("Zobrazeni", "ProdlevaMeziKroky", out hodnotaI));
                Assert.False(f.IniReadBool("Ovladani", "PovolitSipky", out hodnotaB));
                Assert.Equal("", f.IniReadValue("Zobrazeni", "Chybi"));
            }
            finally { File.Delete(cesta); }
        }
    }
}
