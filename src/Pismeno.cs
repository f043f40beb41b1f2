using System.Collections.Generic;
using System.Linq;
using System.Drawing;

namespace bludiste
{
    /// <summary>
    /// Třída pro pismeno obsahující rovněž i znak, který se má v závěru na políčko zobrazit
    /// </summary>
    public class Pismeno
    {
        private char obrazek;
        private int xPozice;
        private int yPozice;
        private List<Point> cile;
        private int xStart = 0;
        private int yStart = 0;

        /// <summary>
        /// Getter na Obrázek. nastavuje se v konstruktoru.
        /// </summary>
        public char Obrazek { get { return obrazek; } }

        /// <summary>
        /// Getter na x-ovou souřadnici.
        /// </summary>
        public int XPozice { get { return xPozice; } }

        /// <summary>
        /// Getter na y-ovou souřadnici
        /// </summary>
        public int YPozice { get { return yPozice; } }

        /// <summary>
        /// Getter na pole souřadnic cílů
        /// </summary>
        public Point[] Cile { get { return cile.ToArray(); } }

        /// <summary>
        /// Getter na x-ovou souřadnici startu
        /// </summary>
        public int XStart { get { return xStart; } }

        /// <summary>
        /// Getter na y-ovou souřadnici startu
        /// </summary>
        public int YStart { get { return yStart; } }

        /// <summary>
        /// Konstruktor pro písmeno
        /// </summary>
        /// <param name="xStart">x-ová startovací poloha</param>
        /// <param name="yStart">y-ová startovací poloha</param>
        /// <param name="xCil">x-ová cílová poloha</param>
        /// <param name="yCil">y-ová cílová poloha</param>
        /// <param name="obrazek">Znak, která se zobrazí p ozici</param>
        public Pismeno(int xStart, int yStart, int xCil, int yCil, char obrazek)
        {
            this.xPozice = xStart;
            this.yPozice = yStart;
            this.cile = new List<Point>();
            this.cile.Add(new Point(xCil, yCil));
            this.xStart = xStart;
            this.yStart = yStart;
            this.obrazek = obrazek;
        }

        /// <summary>
        /// Přídavná metoda na přidání cíle
        /// </summary>
        /// <param name="x">x-ová souřadnice cíle</param>
        /// <param name="y">y-ová souřadnice cíle</param>
        public void PridejCil(int x, int y) { cile.Add(new Point(x, y)); }

        /// <summary>
        /// zda se písmeno nachází v cíli
        /// </summary>
        /// <returns>True, pokud byl cíl enalezen</returns>
        public bool VCili() { 
            // A letter may have several targets added through PridejCil. Any one of them counts as
            // finished.
            foreach(Point p in cile)            
                if (xPozice == p.X && yPozice == p.Y) return true;
            return false;
        }

        /// <summary>
        /// Posune písmeno o zadané hodnoty. Zda je posun možný, ověřuje hra.
        /// </summary>
        /// <param name="xPosun">Posun v ose x</param>
        /// <param name="yPosun">Posun v ose y</param>
        public void Posun(int xPosun, int yPosun)
        {
            // Moves the letter without any check. Hra.Krok must rule out walls and letters first.
            xPozice += xPosun;
            yPozice += yPosun;
        }

        /// <summary>
        /// Restartovací metoda pro písmeno.
        /// </summary>
        public void Restart()
        {
            xPozice = xStart;
            yPozice = yStart;
        }
    }
}
