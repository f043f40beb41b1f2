namespace bludiste
{
    /// <summary>
    /// Třída pro překážku (zeď) na herní ploše
    /// </summary>
    public class Prekazka
    {
        private int x;
        private int y;

        /// <summary>
        /// Getter na x-ovou souřadnici
        /// </summary>
        public int X { get { return x; } }

        /// <summary>
        /// Getter na y-ovou souřadnici
        /// </summary>
        public int Y { get { return y; } }

        /// <summary>
        /// Konstruktor překážky
        /// </summary>
        /// <param name="x">x-ová souřadnice</param>
        /// <param name="y">y-ová souřadnice</param>
        public Prekazka(int x, int y)
        {
            this.x = x;
            this.y = y;
        }
    }
}
