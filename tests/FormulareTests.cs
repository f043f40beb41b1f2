/*
 * Drives the game and editor windows through their private handlers by reflection, so each check
 * runs a form's event code without user input. Hlavni builds a one-level series, writes the fields
 * the settings dialog would otherwise fill, then calls NovaHra. The checks then read the resulting
 * Hra back out of the form. The program check also runs a Windows Forms timer that dismisses any
 * second window opened while the program executes.
 */
using System;
using System.Reflection;
using System.Windows.Forms;
using Xunit;

namespace bludiste.Tests
{
    /// <summary>
    /// Okna hry a editoru tak, jak je spojují jejich obslužné metody: hra šipkami a programem,
    /// počet tahů v relativní orientaci, nastavení hry a umisťování písmen v editoru.
    /// Okna potřebují displej (testy běží pod xvfb-run).
    /// </summary>
    public class FormulareTests
    {
        /// <summary>
        /// Reads a private instance field by name; a misspelt name makes GetField return null, so
        /// the check fails with a NullReferenceException rather than an assertion.
        /// </summary>
        private static object Pole(object okno, string nazev)
        {
            return okno.GetType().GetField(nazev, BindingFlags.Instance | BindingFlags.NonPublic).GetValue(okno);
        }

        private static void Nastav(object okno, string nazev, object hodnota)
        {
            okno.GetType().GetField(nazev, BindingFlags.Instance | BindingFlags.NonPublic).SetValue(okno, hodnota);
        }

        /// <summary>
        /// Invokes a private instance method; argumenty must match its parameters, and anything
        /// thrown inside arrives wrapped in a TargetInvocationException.
        /// </summary>
        private static void Zavolej(object okno, string nazev, params object[] argumenty)
        {
            okno.GetType().GetMethod(nazev, BindingFlags.Instance | BindingFlags.NonPublic).Invoke(okno, argumenty);
        }

        /// <summary>
        /// Hlavní okno s jedinou úrovní (A ze 4,2 na cíl 6,2, postavička na 2,2) připravené jako po
        /// potvrzení nastavení hry.
        /// </summary>
        private static FHlavni Hlavni(bool sipky, bool relativne, int krokuNajednou)
        {
            // The last argument becomes the level's MinKroku, here 6; with A at 4,2 and its target
            // at 6,2, three steps right from 2,2 finish the level.
            Hra hra = new Hra(14, 10, "", false, 6);
            Assert.True(hra.PridejPismeno(4, 2, 6, 2, 'A'));
            Assert.True(hra.VlozPanacka(2, 2));
            Urovne hry = new Urovne("Série");
            hry.PridejHru(hra);

            FHlavni hlavni = new FHlavni();
            // These fields are written before NovaHra, which starts the level with them.
            Nastav(hlavni, "hry", hry);
            Nastav(hlavni, "hrana", 30);
            Nastav(hlavni, "prodleva", 0);
            Nastav(hlavni, "sipky", sipky);
            Nastav(hlavni, "relativne", relativne);
            Nastav(hlavni, "krokuNajednou", krokuNajednou);
            Zavolej(hlavni, "NovaHra");
            return hlavni;
        }

        [Fact]
        public void SipkyHybouPostavickouJenVeHreSipkami()
        {
            foreach (bool sipky in new[] { true, false })
            {
                using (FHlavni hlavni = Hlavni(sipky, false, 0))
                {
                    // With arrows enabled, Right moves the figure from 2,2 to 3,2 and counts one
                    // move; in program mode the key leaves both X and Tahy unchanged.
                    Zavolej(hlavni, "OnKeyDown", new KeyEventArgs(Keys.Right));
                    Hra hra = (Hra)Pole(hlavni, "hra");
                    Assert.Equal(sipky ? 3 : 2, hra.Postavicka.X);
                    Assert.Equal(sipky ? 1 : 0, hra.Tahy);
                }
            }
        }

        [Fact]
        public void ProgramKonciDohranimPosledniUrovne()
        {
            using (FHlavni hlavni = Hlavni(false, false, 0))
            {
                // Queues right, right, right, left; the third right pushes A from 5,2 onto its
                // target 6,2 and leaves the figure at 5,2.
                foreach (string prikaz in new[] { "vpravo", "vpravo", "vpravo", "vlevo" })
                    Zavolej(hlavni, prikaz + "_Click", null, EventArgs.Empty);

                // Každé hlášení o dohrání zavře časovač a započítá ho.
                int hlaseni = 0;
                // This timer ticks on the UI thread, so it also fires inside the modal loop of any
                // message box that vykonat_Click opens; each tick closes one window other than the
                // main one.
                Timer zavirac = new Timer { Interval = 100 };
                zavirac.Tick += delegate
                {
                    foreach (Form f in Application.OpenForms)
                        if (f != hlavni) { f.Close(); hlaseni++; break; }
                };
                zavirac.Start();
                Zavolej(hlavni, "vykonat_Click", null, EventArgs.Empty);
                // Disposing stops the timer so it cannot close windows opened by later checks.
                zavirac.Dispose();

                Hra hra = (Hra)Pole(hlavni, "hra");
                Assert.True(hra.Dohrano());
                // X is 5 rather than 4, so the final left never ran once the level was done, and
                // exactly one closed window means the completion notice appeared once.
                Assert.Equal(5, hra.Postavicka.X);
                Assert.Equal(1, hlaseni);
            }
        }

        [Fact]
        public void RelativneSJednimKrokemNajednouSeUrovenSpusti()
        {
            using (FHlavni hlavni = Hlavni(false, true, 1))
            {
                // With MinKroku 6 and relative control taking one step at a time, the window must
                // still open the level and show a recommended maximum of 7.
                Assert.Equal("Maximální doporučený počet tahů: 7", ((Label)Pole(hlavni, "lblMaxTahy")).Text);
            }
        }

        [Fact]
        public void BezPovolenychSipekNastaveniVraciProgram()
        {
            using (FNastaveni nastaveni = new FNastaveni())
            {
                // With false passed here, confirming must still give OK and report arrows off,
                // which leaves program control.
                nastaveni.NastaveniOkna(new Urovne("Série"), false);
                Zavolej(nastaveni, "btnOk_Click", null, EventArgs.Empty);
                bool sipky, relativne;
                string heslo;
                nastaveni.Ovladani(out sipky, out relativne, out heslo);
                Assert.Equal(DialogResult.OK, nastaveni.DialogResult);
                Assert.False(sipky);
            }
        }

        [Fact]
        public void EditorPoOdmitnutemCiliVyprazdniStartPismeneIPriJineVysce()
        {
            using (FEditor editor = new FEditor())
            {
                editor.NacistInfo(8, 6, 30, false, "", "Série", false);
                editor.Show();
                ((TextBox)Pole(editor, "boxText")).Text = "a";
                // The text box holds the letter to place; lowercase a appears as A on the start
                // button.
                Zavolej(editor, "btnVytvorit_Click", null, EventArgs.Empty);
                Control plocha = (Control)Pole(editor, "plocha");
                Button start = (Button)plocha.Controls["22"];

                Zavolej(editor, "nove_Click", start, EventArgs.Empty);
                Assert.Equal("A", start.Text);
                // Cíl v okraji editor odmítne a start písmene se vybírá znovu.
                Zavolej(editor, "nove_Click", plocha.Controls["20"], EventArgs.Empty);
                // After the refused target, the start button loses its text and image and control
                // 34 stays empty, so no half-made letter remains on the board.
                Assert.Equal("", start.Text);
                Assert.Null(start.Image);
                Assert.Equal("", plocha.Controls["34"].Text);
            }
        }
    }
}
