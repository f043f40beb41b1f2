using System;
using System.Linq;
using System.Text;

namespace bludiste
{
    /// <summary>
    /// Třída pro hru, kerá se skládá z panáčka, písmen, překážek
    /// </summary>
    public class Hra
    {
        /// <summary>
        /// The figure stays null until VlozPanacka succeeds, so Krok, Otoceni, OrientaceAbsolutne
        /// and Restart require it to be placed first.
        /// </summary>
        private Panacek postavicka;
        private Pismena kvadriky;
        private Prekazky zabrany;
        private int sirka;
        private int vyska;
        private int tahy;
        private string heslo;
        private int minKroku;
        /// <summary>
        /// Getter panáčka. Nastavování není, protože se postavička nastavuje v konstruktoru
        /// </summary>
        public Panacek Postavicka { get { return postavicka; } }
        /// <summary>
        /// Getter písmen. Nastavování není, protože se nastavuje v konstruktoru.
        /// </summary>
        public Pismena Kvadriky { get { return kvadriky; } }
        /// <summary>
        /// Getter překážek. Nastavování není, protože se nastavuje v konstruktoru.
        /// </summary>
        public Prekazky Zabrany { get { return zabrany; } }
        /// <summary>
        /// Getter počtu tahů, ať uživatele zajímá, jak úspěšně za sebou odehrál.
        /// </summary>
        public int Tahy { get { return tahy; } }
        /// <summary>
        /// Getter hesla. Nastavuje se v konstruktoru.
        /// </summary>
        public string Heslo { get { return heslo; } }
        /// <summary>
        /// Getter minimálního počtu kroků pro vyřešení hry. Nastavuje se v konstruktoru.
        /// </summary>
        public int MinKroku { get { return minKroku; } }

        /// <summary>
        /// Konstruktor hry
        /// </summary>
        /// <param name="sirka">šírka herního pole</param>
        /// <param name="vyska">výška herního pole</param>
        /// <param name="heslo">heslo ve formě textu nbo zašifrované podoby</param>
        /// <param name="zakodovano">True, pokud vstupní tvar hesla je zakodován</param>
        /// <param name="kroku">minimální počet kroků pro vyřešení hry</param>
        public Hra(int sirka, int vyska, string heslo, bool zakodovano, int kroku)
        {
            // Width and height must be set before VytvorObvod, because it builds the border from
            // them.
            this.sirka = sirka;
            this.vyska = vyska;
            this.zabrany = new Prekazky();
            this.kvadriky = new Pismena();
            // The border is built before any letter or figure exists, so none of its squares can
            // be refused as occupied.
            VytvorObvod();
            tahy = 0;
            minKroku = kroku;
            // An encoded password keeps every third character starting at index 0. For example
            // "aXYbZW" decodes to "ab".
            if (zakodovano) OdkodujHeslo(heslo);
            else this.heslo = heslo;
        }

        /// <summary>
        /// Metoda pro vložení panáčka na herní plochu, která se zdá být volná
        /// </summary>
        /// <param name="xPanacek">X-ová souřadnice panáčka</param>
        /// <param name="yPanacek">Y-ová souřadnice panáčka</param>
        /// <returns>True, pokud se podařilo panáčka umístit</returns>
        public bool VlozPanacka(int xPanacek, int yPanacek)
        {
            // Only one figure is allowed. A second call returns false and leaves the first figure
            // in place.
            if (postavicka != null) return false;   // pouze jeden panáček ve hře
            // test meze herní plochy
            if (xPanacek < 0 || xPanacek >= sirka || yPanacek < 0 || yPanacek >= vyska) return false;
            // test obsazenosti souřadnice panáčkem
            if (zabrany.JePrekazka(xPanacek, yPanacek) || kvadriky.JePismeno(xPanacek, yPanacek)) return false;
            postavicka = new Panacek(xPanacek, yPanacek);         // samo si ukládá počáteční umístění
            return true;
        }

        /// <summary>
        /// Zjišťuje, zda je hra vyřešená.
        /// </summary>
        /// <returns>True, pokud s písmeny je vše v pořádku a jsou všechna na svých cílech</returns>
        public bool Dohrano()
        {            
            // A game with no letters counts as solved, because the loop never runs.
            foreach (Pismeno pismeno in kvadriky.GetVsePismena())
            {                
                if (!pismeno.VCili()) return false; 
            }
            return true;
        }

        /// <summary>
        /// Posune panáčka o jeden krok z aktuální polohy v aktuální orientaci.
        /// </summary>
        /// <returns>True, pokud podobu kroku se podařilo provést</returns>
        public bool Krok()
        {            
            Pismeno tahaneKvadrik = null;
            int posunyY = 0;
            int posunyX = 0;
            // Orientation 0 to 3 maps to up, right, down and left, with y growing downward. Any
            // other value leaves both shifts at 0.
            switch(postavicka.Orientace)
            {
                case 0:
                    posunyY = -1;
                    posunyX = 0;
                    break;
                case 1:
                    posunyY = 0;
                    posunyX = 1;
                    break;
                case 2:
                    posunyY = 1;
                    posunyX = 0;
                    break;
                case 3:
                    posunyY = 0;
                    posunyX = -1;
                    break;
            }
            // nejdříve ověřím, zda prostupná dlaždice
            if (zabrany.JePrekazka(postavicka.X + posunyX, postavicka.Y + posunyY)) return false; // nelze krok, panáček narazí
            // A letter can be pushed only if the square two steps ahead has neither an obstacle
            // nor another letter, so two letters in a row never move.
            if (kvadriky.JePismeno(postavicka.X + posunyX, postavicka.Y + posunyY, out tahaneKvadrik))
            {                
                // pokud se jedná o kvadrik mohu ho posunout, pokud tedy za ním je místo
                if (zabrany.JePrekazka(postavicka.X + 2 * posunyX, postavicka.Y + 2 * posunyY) ||
                    kvadriky.JePismeno(postavicka.X + 2 * posunyX, postavicka.Y + 2 * posunyY))
                    return false; // záměr posunu kvadriku není možný.                                    
                // The letter moves before the figure steps, so the figure ends on the square the
                // letter left.
                tahaneKvadrik.Posun(posunyX, posunyY);
                postavicka.Krok(1);                
                return true;
            }
            // pokud přede mnou nic není, panáček jednoduše udělá krok
            postavicka.Krok(1);
            return true;
        }

        /// <summary>
        /// Zakóduje heslo.
        /// Za každý znak hesla se vloží dva znaky vybrané z kódovacího slova.
        /// </summary>
        /// <returns>Zakódované slovo</returns>
        public string ZakodujHeslo()
        {
            // Each password character is followed by two filler characters taken from this word,
            // so the output is always three times the password length.
            string kodovaciSlovo = "důf§skfgp§v§sadůafeitiertut,mvmyx,.§cvbnm,.§lkjhgfdsaaaqwertzuiop";
            // The inner generator has a fixed seed, so the outer seed and the filler sequence are
            // the same on every call. Only the length and the positions of the real characters
            // matter to OdkodujHeslo.
            Random random = new Random(new Random(5).Next(14));
            StringBuilder builder = new StringBuilder();
            for (int i = 0; i < heslo.Length; i++) // postupuji vždy od znaku slova
            {
                int hledany = random.Next(kodovaciSlovo.Length);
                int hledany2 = random.Next(kodovaciSlovo.Length);
                string zapsanaHodnota = heslo[i].ToString() + kodovaciSlovo[hledany] + kodovaciSlovo[hledany2];
                builder.Append(zapsanaHodnota);
            }
            return builder.ToString(); 
        }

        /// <summary>
        /// zakódované heslo odkóduje do čitelné podoby.
        /// Volá se z konstruktoru, pokud je heslo předáno zakódované.
        /// </summary>
        /// <param name="vstup">Zakódované heslo</param>        
        private void OdkodujHeslo(string vstup)
        {
            StringBuilder builder = new StringBuilder();
            // Input whose length is not a multiple of 3 still decodes. It takes ceil(length / 3)
            // characters.
            for(int i = 0; i < vstup.Length; i+=3) // při čtení beru každý třetí znak, ostatní jsou výplň
                builder.Append(vstup[i]);
            heslo = builder.ToString();            
        }

        /// <summary>
        /// metoda pro relativní otočení panáčka o určené množství.
        /// </summary>
        /// <param name="uhel">O kolik otočíme - 1 je 90 stupňů doprava, záporná hodnota doleva</param>
        public void Otoceni(int uhel)
        {            
            postavicka.Otoc(uhel);
        }

        /// <summary>
        /// Absolutní nastavení orientace panáčka.
        /// 0 je nahoru, 1 doprava, 2 dolů, 3 doleva.
        /// </summary>
        /// <param name="uhel">nastavovací uhel</param>
        public void OrientaceAbsolutne(int uhel)
        {            
            postavicka.OrientaceAbsolutne(uhel);
        }

        /// <summary>
        /// Vloží překážku na zadanou pozici, pokud je v herní ploše a je volná
        /// </summary>
        /// <param name="x">X-ová souřadnice překážky</param>
        /// <param name="y">Y-ová souřadnice překážky</param>
        /// <returns>True, pokud se podařilo vložit překážku</returns>
        public bool PridejPrekazku(int x, int y)
        {
            // The border squares are inside these bounds, so VytvorObvod uses this same method to
            // place them.
            if (x < 0 || x >= sirka || y < 0 || y >= vyska) return false;
            // A target square may not hold an obstacle, because a letter could never reach it. The
            // figure is checked only once it exists.
            if (zabrany.JePrekazka(x, y) || kvadriky.JePismeno(x, y) || kvadriky.JeCil(x,y) || postavicka != null && postavicka.JePanacek(x, y)) return false;
            zabrany.PridejPrekazku(new Prekazka(x, y));
            return true;
        }

        /// <summary>
        /// Pokusí se na pozici vložit kvadrik
        /// </summary>
        /// <param name="xStart">X-ová souřadnice, kde se po startu nachází</param>
        /// <param name="yStart">Y-ová souřadnice, kde se po startu nachází</param>
        /// <param name="xCil">X-ová souřadnice, kde potřebuju aby písmeno bylo</param>
        /// <param name="yCil">Y-ová souřadnice, kde potřebuju aby písmeno bylo</param>
        /// <param name="znak">Zobrazovaný znak</param>
        /// <returns>True, pokud se podařilo písmeno přidat do hry</returns>
        public bool PridejPismeno(int xStart, int yStart, int xCil, int yCil, char znak)
        {
            // Both the start and the target must lie strictly inside the border. On a 10×10 grid
            // that means coordinates 1 to 8.
            if (xStart <= 0 || xStart >= sirka - 1 || yStart <= 0 || yStart >= vyska - 1 || // nedojde k tvorbě kvádriku v okraji                
                xCil <= 0 || xCil >= sirka - 1 || yCil <= 0 || yCil >= vyska - 1)
                return false;
            // kontrola, zda není obsazené, ať jsou překrytá.
            if (zabrany.JePrekazka(xStart, yStart) || kvadriky.JePismeno(xStart, yStart) || // kvadrik nejde vložit na pozici, kde jsou obsazené
                zabrany.JePrekazka(xCil, yCil) || kvadriky.JeCil(xCil, yCil) || // souřadnice cíle nesmí být obsazené
                postavicka != null && postavicka.JePanacek(xStart, yStart)) // ani na pozici panáčka
                return false;
            this.kvadriky.PridejPismeno(new Pismeno(xStart, yStart, xCil, yCil, znak));
            return true;
        }

        /// <summary>
        /// restart hry: panáček i písmena se vrátí na start, překážky zůstávají.
        /// restart statistik hry na nulu.
        /// </summary>
        public void Restart()
        {
            // The figure must already be placed. Obstacles are not reset, because the border and
            // walls never move.
            postavicka.Restart();
            kvadriky.Restart();
            tahy = 0;
        }

        /// <summary>
        /// Vrátí překážky bez okraje herní plochy.
        /// </summary>
        /// <returns>Pole s překážkami bez okraje</returns>
        public Prekazka[] GetPrekazkyBezOkraje() 
        {
            // Only interior obstacles are returned, so a saved file never lists the border, which
            // the constructor rebuilds.
            return zabrany.GetPrekazkyBezOkraje(sirka, vyska); 
        }

        /// <summary>
        /// Pomocná metoda, která vytvoří okraje herní plochy, které nejdou odstranit
        /// Nemá význam vytvářet překážky za herní plochou.
        /// </summary>
        private void VytvorObvod()
        {
            // Rows 0 and vyska-1 span the full width. The side columns then skip both corners, so
            // no square is added twice.
            for (int i = 0; i < sirka; i++)
            {
                PridejPrekazku(i, 0);
                PridejPrekazku(i, vyska - 1);
            }
            // With vyska of 2 or less this loop does not run, and the grid is all border.
            for (int i = 1; i < vyska- 1; i++)
            {
                PridejPrekazku(0, i);
                PridejPrekazku(sirka -1, i);
            }
        }

        /// <summary>
        /// Upraví počet min. kroků
        /// </summary>
        /// <param name="kroku">nové množství kroků</param>
        public void UpravMinKroky(int kroku) { minKroku = kroku; }

        /// <summary>
        /// pomocná metoda pro ++ k počtu tahů
        /// </summary>
        public void ZvysPocetTahu() { tahy++; }
    }
}
