using System;
using System.Windows.Forms;
using System.Drawing;

namespace bludiste
{
    /// <summary>
    /// Čtvercové tlačítko pro zobrazení políčka
    /// </summary>
    class Kvadrik : Button
    {
        /// <summary>
        /// Kvadrik, který ma stranu definovanou parametrem
        /// </summary>
        /// <param name="rozmer">Rozmer, strana čtverce je shodná výšce a šířce</param>
        public Kvadrik(int rozmer)
        {
            Height = rozmer;
            Width = rozmer;
            // The cell must never keep keyboard focus, so arrow keys reach the parent control.
            TabStop = false;
            FlatStyle = FlatStyle.Flat;
            Font = new Font("Times New Roman", 12.0F, FontStyle.Bold);
        }

        protected override void OnGotFocus(EventArgs e) {
            // Focus is passed straight back to the parent. Parent must be set before the cell can
            // get focus.
            Parent.Focus();
        }
    }
}
