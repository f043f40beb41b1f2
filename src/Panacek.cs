namespace bludiste
{
    /// <summary>
    /// Třída pro postavičku
    /// </summary>
    public class Panacek
    {
        private int orientace;
        private int x;
        private int y;
        private int startX;
        private int startY;

        /// <summary>
        /// Getter na orientaci postavičky
        /// </summary>
        public int Orientace { get { return orientace; } }

        /// <summary>
        /// Getter na x-ovou souřadnici
        /// </summary>
        public int X { get { return x; } }

        /// <summary>
        /// Getter na y-ovou souřadnici
        /// </summary>
        public int Y { get { return y; } }

        /// <summary>
        /// Startovací poloha uložená tak, aby se postavička mohla vrátit při restartu
        /// </summary>
        public int StartX { get { return startX; } }

        /// <summary>
        /// Startovací poloha uložená tak, aby se postavička mohla vrátit při restartu
        /// </summary>
        public int StartY { get { return startY; } }

        /// <summary>
        /// Konstrukotr panáčka
        /// </summary>
        /// <param name="x">x-ová startovací poloha</param>
        /// <param name="y">y-ová startovací poloha</param>
        public Panacek(int x, int y) { 
            startX = x; startY = y; 
            this.x = x; this.y = y; 
        }

        /// <summary>
        /// Otočení postavičky o relativní hodnotu orientace - ne absolutní!
        /// </summary>
        /// <param name="uhel">kladný úhel - doprava o 90, záporný doleva o 90</param>
        public void Otoc(int uhel) { orientace = ((orientace + uhel) % 4 + 4) % 4; }

        /// <summary>
        /// metoda pro krok panáčka v aktuální orientaci
        /// </summary>
        /// <param name="kroku">počet políček</param>
        public void Krok(int kroku)
        {
            // Only 0 to 3 move the figure. Any other orientation does nothing.
            if (orientace == 0) y -= kroku; // počátek souřadnic je vlevo nahoře
            if (orientace == 1) x += kroku;
            if (orientace == 2) y += kroku;
            if (orientace == 3) x -= kroku;
        }

        /// <summary>
        /// Absolutní nastavení orientace panáčka.
        /// 0 je nahoru, 1 doprava, 2 dolů, 3 doleva.
        /// </summary>
        /// <param name="uhel">nastavovací uhel</param>
        public void OrientaceAbsolutne(int uhel)
        {            
            // The value is not normalized. A number outside 0 to 3 makes both Krok methods stand
            // still.
            orientace = uhel;
        }

        /// <summary>
        /// Metoda, která vrací postavičku na počátek
        /// </summary>
        public void Restart()
        {
            x = startX;
            y = startY;
            // Restart also points the figure up again.
            orientace = 0;
        }

        /// <summary>
        /// Metoda, která zkouší, zda se v dané souřadnici nachází panáček
        /// </summary>
        /// <param name="x">x-ová souřadnice k testu</param>
        /// <param name="y">y-ová souřadnice k testu</param>
        /// <returns>True, pokud je panáček na dané souřadnici</returns>
        public bool JePanacek(int x, int y) { return x == this.x && y == this.y; }
    }
}
