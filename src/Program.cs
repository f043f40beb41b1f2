/*
 * Starts the Windows Forms message loop on the main form; any exception escaping it is shown as an
 * error dialog, and then Main returns and the program ends.
 */
using System;
using System.Windows.Forms;

namespace bludiste
{
    static class Program
    {
        /// <summary>
        /// Hlavní vstupní bod aplikace.
        /// </summary>
        [STAThread]
        static void Main()
        {
            try
            {
                Application.EnableVisualStyles();
                Application.SetCompatibleTextRenderingDefault(false);
                Application.Run(new FHlavni());
            }
            catch (Exception e)
            {
                // Only the exception's message is shown, not its type or stack trace.
                MessageBox.Show("Program narazil na následující chybu a bude ukončen:\n" + e.Message, "Chyba", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
    }
}
