/*
 * Edits a series of maze levels, in which letters are pushed onto their target cells. NacistInfo
 * must run before the form loads, since the Load handler calls RestartEditoru, which reads hry. On
 * the "add level" tab, VlozNovouHru fills plocha with one button per cell. PriradTlacitkuFunkci
 * then walks the clicks through letter starts and targets, the figure and obstacles. Hotovo
 * switches to play mode: arrow keys move the figure through hra, and a finished run inserts the
 * level into hry. The edit tab shows, removes, moves and sorts stored levels, and ulozeno tracks
 * unsaved changes for the closing prompt.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;

namespace bludiste
{
    public partial class FEditor : Form
    {
        /// <summary>
        /// The series being edited; it is replaced in NacistInfo and read by every tab.
        /// </summary>
        Urovne hry;
        /// <summary>
        /// The level currently built or shown; VlozNovouHru creates it and ZobrazitHru points it at
        /// a stored level.
        /// </summary>
        Hra hra;
        /// <summary>
        /// Grid size in cells, not pixels.
        /// </summary>
        Size rozmery;
        /// <summary>
        /// Edge of one cell in pixels, used both for sizes and for cell-to-pixel positions.
        /// </summary>
        int hrana;
        /// <summary>
        /// Placement step: an even value k places the start of letter k/2 and an odd one its
        /// target; 2 × text length places the figure, and anything higher is obstacle mode.
        /// </summary>
        int indexPismena;
        string textHry;
        /// <summary>
        /// Start cell of the letter whose target click is still pending.
        /// </summary>
        Point aktualniPismeno;
        /// <summary>
        /// True only between HraHotova and RestartEditoru; it gates key handling and cell clicks.
        /// </summary>
        bool herni;

        /// <summary>
        /// One tile per letter, kept in the order NovaHra built them so that index i matches
        /// hra.Kvadriky.NajdiPismeno(i).
        /// </summary>
        List<Kvadrik> pismena;
        Kvadrik panacek;

        /// <summary>
        /// When true, Ulozit writes straight to soubor without asking for a file.
        /// </summary>
        bool replace;
        string soubor;

        /// <summary>
        /// Cleared by every change to hry and set again only by a successful save or a fresh load;
        /// FormClosing checks it.
        /// </summary>
        bool ulozeno;

        //================================================================
        public FEditor()
        {
            InitializeComponent();
        }
        //================================================================
        private void FEditor_Load(object sender, EventArgs e)
        {
            ulozitSerii.InitialDirectory = Application.StartupPath;
            // RestartEditoru needs hry, so NacistInfo has to have been called before the form is
            // shown.
            RestartEditoru();
            // Nothing has been changed yet, so closing right away does not prompt.
            ulozeno = true;
        }
        //================================================================
        /// nacte informace
        public void NacistInfo(int sirka, int vyska, int hrana, bool nacist, string vstupniSerie, string nazev, bool replace)
        {
            // A fresh series is created first, so hry is never null even when loading is skipped.
            hry = new Urovne(nazev);
            rozmery = new Size(sirka, vyska);
            this.hrana = hrana;
            this.replace = replace;
            if (replace)
            {
                // soubor is set only in replace mode; otherwise Ulozit asks for a path each time.
                soubor = vstupniSerie;
            }
            if (nacist)
            {
                int id;
                string chyba;
                // On success Nacist replaces hry with the loaded series; the returned id is not
                // used here.
                if (!(new XmlReadWrite()).Nacist(vstupniSerie, sirka, vyska, out hry, out id, out chyba))
                {
                    MessageBox.Show(chyba + "\nBude založena zcela nová série", "Chyba v načítání", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    // After a failed load the editor carries on with an empty series named nazev.
                    hry = new Urovne(nazev);
                }
            }
            // Shows the loaded series' own name, which may differ from nazev.
            tbNazev.Text = hry.NazevSerie;
        }
        //================================================================
        private void VlozNovouHru()
        {
            epChyba.Clear();
            // Blank text is rejected, since the letter steps below index textHry from 0.
            if (boxText.Text.Trim() == "")
            {
                epChyba.SetError(boxText, "Text sestavovaného slova musí být aspoň jeden znak");
                return;
            }
            // Each password may occur only once in a series; the check uses the trimmed text, the
            // same value passed to Hra.
            if (hry.JeHeslo(boxHeslo.Text.Trim()))
            {
                epChyba.SetError(boxHeslo, "Heslo je v sérii her již použito. Použijte jiné heslo.");
                return;
            }
            // Disposing a control removes it from plocha.Controls, so the loop runs from the end
            // to keep the remaining indices valid.
            for (int i = plocha.Controls.Count - 1; i >= 0; i--)
            {
                plocha.Controls[i].Dispose();
            }
            // Obstacles the new Hra already holds are drawn as wall images and left without the
            // hand cursor.
            hra = new Hra(rozmery.Width, rozmery.Height, boxHeslo.Text.Trim(), false, 0);
            for (int x = 0; x < rozmery.Width; x++)
            {
                for (int y = 0; y < rozmery.Height; y++)
                {
                    // Buttons are added x-major, so a cell's index in plocha.Controls is x ×
                    // Height + y; the failure path in PriradTlacitkuFunkci relies on this.
                    Button pridavac = new Button();
                    if (hra.Zabrany.JePrekazka(x, y))
                    {
                        pridavac.Image = global::bludiste.Properties.Resources.zed;
                    }
                    else
                    {
                        pridavac.Cursor = Cursors.Hand;
                    }
                    pridavac.Height = hrana;
                    pridavac.Width = pridavac.Height;
                    // The name encodes the cell as x × 10 + y, for example x = 3, y = 7 gives
                    // "37", and it is decoded by / 10 and % 10; this round-trips only while Height
                    // is at most 10.
                    pridavac.Name = (x * 10 + y).ToString();
                    pridavac.Left = pridavac.Width * x;
                    pridavac.Top = pridavac.Height * y;
                    pridavac.FlatStyle = FlatStyle.Flat;
                    pridavac.Click += new EventHandler(nove_Click);
                    plocha.Controls.Add(pridavac);
                }
            }

            // Letters are upper-cased. For "ab", steps 0–3 place A and B, step 4 the figure, and
            // step 5 onward obstacles.
            textHry = boxText.Text.ToUpper();
            indexPismena = 0;
            aktualniPismeno = new Point();

            lblHlaska.Text = "Klikněte na políčko, kde má být startovní \npozice písmene " + textHry[0].ToString();
            // These inputs stay disabled until RestartEditoru, so the text cannot change
            // mid-placement.
            btnVytvorit.Enabled = false;
            boxHeslo.Enabled = false;
            boxText.Enabled = false;
        }
        //================================================================
        private void nove_Click(object sender, EventArgs e)
        {
            Button odklikly = (Button)sender;
            if (!herni )
            {               
                PriradTlacitkuFunkci(odklikly);
            }
            else
            {
                this.Focus();           // tohle se nemelo stat, ale pokud se stane, tak je odskok alespon funkcni
            }
        }
        //================================================================
        /// Priradi tlacitku funkci a prepocita indexPismena
        void PriradTlacitkuFunkci(Button odklikly)
        {
            // Decodes the name built in VlozNovouHru back to grid coordinates.
            int souradnice = int.Parse(odklikly.Name);
            Point poloha = new Point(souradnice / 10, souradnice % 10);

            // Letter phase: two clicks per letter, start and then target.
            if (indexPismena >= 0 && indexPismena < textHry.Length * 2 )
            {
                // The letter is written before the target is validated; the failure branch clears
                // it again.
                odklikly.Text = textHry[indexPismena / 2].ToString();

                if (indexPismena % 2 == 0)
                {
                    aktualniPismeno = poloha;
                    odklikly.Image = global::bludiste.Properties.Resources.kostka;
                    // For an even index, (indexPismena + 1) / 2 equals indexPismena / 2, so the
                    // prompt names the same letter.
                    lblHlaska.Text = "Klikněte na políčko, kde má být cílová \npozice písmene " + textHry[(indexPismena + 1) / 2].ToString();
                }
                else
                {
                    // The letter enters the game only on the target click, with both cells at
                    // once; a refusal discards the start click too.
                    if (hra.PridejPismeno(aktualniPismeno.X, aktualniPismeno.Y, poloha.X, poloha.Y, textHry[indexPismena / 2]))
                    {
                        odklikly.Image = global::bludiste.Properties.Resources.cil;
                        if (indexPismena + 1 < textHry.Length * 2)
                        {
                            lblHlaska.Text = "Klikněte na políčko, kde má být startovní \npozice písmene " + textHry[(indexPismena + 1) / 2].ToString();
                        }
                        else
                        {
                            lblHlaska.Text = "Klikněte na políčko, kde má být startovní \npozice panáčka.";
                        }
                    }
                    else
                    {
                        // Together with the increment below, this nets −1 and returns to the even
                        // step of the same letter. Example: a failure at 3 goes to 1 and then 2,
                        // asking again for B's start.
                        indexPismena -= 2;
                        Pismeno jeCil = null;
                        // Finds the start cell's button through the x × Height + y ordering of
                        // plocha.Controls.
                        Button dolni = (Button)plocha.Controls[aktualniPismeno.X*rozmery.Height + aktualniPismeno.Y];
                        dolni.Text = "";
                        dolni.Image = null;
                        odklikly.Text = "";

                        // Both clicked cells may already hold a wall or an earlier letter's start
                        // or target, so their images are rebuilt from the game state.
                        if (hra.Zabrany.JePrekazka(poloha.X, poloha.Y))
                        {
                            odklikly.Image = global::bludiste.Properties.Resources.zed;
                        }
                        else if (hra.Kvadriky.JeCil(poloha.X, poloha.Y, out jeCil))
                        {
                            odklikly.Image = global::bludiste.Properties.Resources.cil;
                            odklikly.Text = jeCil.Obrazek.ToString();
                        }
                        if (hra.Zabrany.JePrekazka(aktualniPismeno.X, aktualniPismeno.Y))
                        {
                            dolni.Image = global::bludiste.Properties.Resources.zed;
                        }
                        else if (hra.Kvadriky.JePismeno(aktualniPismeno.X, aktualniPismeno.Y, out jeCil))
                        {
                            dolni.Image = global::bludiste.Properties.Resources.kostka;
                            dolni.Text = jeCil.Obrazek.ToString();
                        }
                        // indexPismena was already lowered by two, so (indexPismena + 1) / 2 is
                        // again the letter just refused; for a failure at 3 it is (1 + 1) / 2 = 1,
                        // letter B.
                        lblHlaska.Text = "Chyba v umisťování.\nKlikněte na políčko, kde má být startovní \npozice písmene " + textHry[(indexPismena + 1) / 2].ToString();
                    }
                }
                indexPismena++;
            }
            else if (indexPismena == textHry.Length * 2)
            {
                // If the figure is refused, indexPismena does not move and the next click retries
                // the figure.
                if (hra.VlozPanacka(poloha.X, poloha.Y))
                {
                    lblHlaska.Text = "Nyní klikejte na políčka, kde mají být\npřekážky. Pokud zde již překážka je, \nbude  překážka zrušena.";
                    indexPismena++;
                    odklikly.Image = global::bludiste.Properties.Resources.sipka0;
                    // Testing becomes possible only once the figure is placed.
                    btnHotovo.Enabled = true;
                }
                else
                {
                    lblHlaska.Text = "Chyba v umisťování.\nKlikněte na políčko, kde má být startovní \npozice panáčka.";
                }
            }
            else if (!hra.Kvadriky.JeCil(poloha.X, poloha.Y) && !hra.Kvadriky.JePismeno(poloha.X, poloha.Y))
            {
                Prekazka jeP = null;
                if (hra.Zabrany.JePrekazka(poloha.X, poloha.Y, out jeP))
                {
                    // Border walls cannot be removed; the click is ignored without updating the
                    // message.
                    if (poloha.X == 0 || poloha.Y == 0 || poloha.X == rozmery.Width - 1 || poloha.Y == rozmery.Height - 1)
                    {
                        return;
                    }
                    hra.Zabrany.OdeberPrekazku(jeP);
                    odklikly.Image = null;
                }
                else if (hra.PridejPrekazku(poloha.X, poloha.Y))
                {
                    odklikly.Image = global::bludiste.Properties.Resources.zed;
                }
                lblHlaska.Text = "Nyní klikejte na políčka, kde mají být\npřekážky. Pokud zde již překážka je, \nbude  překážka zrušena.";
            }
            else
            {
                lblHlaska.Text = "Chyba. Na políčku nelze překážku umístit.\nNyní klikejte na políčka, kde mají být\npřekážky. Pokud zde již překážka je, \nbude  překážka zrušena.";
            }

        }
        //================================================================
        private void btnVytvorit_Click(object sender, EventArgs e)
        {
            VlozNovouHru();
        }
        //================================================================
        private void btnHotovo_Click(object sender, EventArgs e)
        {
            HraHotova();
        }
        //================================================================
        /// funkce zakazuje prepinaci tabs
        void HraHotova()
        {
            // Play mode disables both tabs and the series box, so a level cannot be switched or
            // saved mid-test.
            herni = true;
            tcEditace.Enabled = false;
            gbSerie.Enabled = false;
            lblHelp.Visible = true;
            // Focus goes to the form so that arrow keys reach OnKeyDown, helped by KeyPreview.
            this.Focus();
            // Replaces the click buttons with Kvadrik tiles drawn from hra.
            NovaHra();
        }
        protected override void OnKeyDown(KeyEventArgs e)
        {
            // Keys do nothing outside play mode, including while a stored level is only being
            // viewed.
            if (!herni)
            {
                return;
            }
            int prikaz = -1;
            if (e.KeyCode == Keys.Escape)
            {
                // Escape drops the level under test; it is never added to hry.
                RestartEditoru();
            }
            else if (e.KeyCode == Keys.F5)
            {
                // F5 resets positions and moves and then redraws the board.
                hra.Restart();
                NovaHra();
            }
            else if (e.KeyCode == Keys.Up)
            {
                // Directions map to 0 up, 1 right, 2 down, 3 left, the values passed to
                // OrientaceAbsolutne.
                prikaz = 0;
            }
            else if (e.KeyCode == Keys.Right)
            {
                prikaz = 1;
            }
            else if (e.KeyCode == Keys.Down)
            {
                prikaz = 2;
            }
            else if (e.KeyCode == Keys.Left)
            {
                prikaz = 3;
            }

            if (prikaz != -1)
            {
                ProvedJedenPrikaz(prikaz);
            }
        }
        //================================================================
        private bool ProvedJedenPrikaz(int cislo)
        {
            // The move is counted before the step, so bumping into a wall also adds a move.
            hra.ZvysPocetTahu();
            hra.OrientaceAbsolutne(cislo);

            // A failed step leaves the board unredrawn.
            if (!hra.Krok())
            {
                MessageBox.Show("Narazil jsi do překážky.", "Zeď", MessageBoxButtons.OK, MessageBoxIcon.Information);
                // Under Mono the focus goes back to the disabled btnHotovo after the message box,
                // so the form takes it again as in HraHotova, or the keys are lost.
                this.Focus();
                return false;
            }

            ZmenitPozice();
            return true;
        }
        //================================================================
        private void ZmenitPozice()
        {
            panacek.Left = hra.Postavicka.X * hrana;
            panacek.Top = hra.Postavicka.Y * hrana;
            // The figure image is looked up by name, "sipka" + orientation + "a", for example
            // "sipka2a" when facing down.
            panacek.Image = (Image)global::bludiste.Properties.Resources.ResourceManager.GetObject("sipka" + hra.Postavicka.Orientace.ToString() + "a");

            // Relies on pismena[i] and NajdiPismeno(i) meaning the same letter.
            for (int i = 0; i < hra.Kvadriky.GetVsePismena().Length; i++)
            {
                // A letter on its target shows the ok image, otherwise the plain block.
                if (hra.Kvadriky.NajdiPismeno(i).VCili())
                {
                    pismena[i].Image = global::bludiste.Properties.Resources.ok;
                }
                else
                {
                    pismena[i].Image = global::bludiste.Properties.Resources.kostka;
                }
                pismena[i].Left = hra.Kvadriky.NajdiPismeno(i).XPozice * hrana;
                pismena[i].Top = hra.Kvadriky.NajdiPismeno(i).YPozice * hrana;
            }
            // Move count and completion are checked only during a test run, never when a stored
            // level is shown.
            if (herni)
            {
                lblHlaska.Text = "Počet tahů: " + hra.Tahy.ToString();
                if (hra.Dohrano())
                {
                    // boxUroven is 1-based, so the level goes to index value − 1; a value of count
                    // + 1 appends it.
                    hry.PridejHru(hra, (int)boxUroven.Value - 1);
                    // The move count of this test run is handed to UpravMinKroky.
                    hra.UpravMinKroky(hra.Tahy);
                    MessageBox.Show("Blahopřejeme, hra byla přidána do série her.", "Hotovo", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    ulozeno = false;
                    // Resets the up-downs and counters to the new series size and clears the
                    // board.
                    RestartEditoru();
                }
            }
            this.Refresh();
        }
        //================================================================
        private void NovaHra()
        {
            // Rebuilds the board for both a test run and viewing a stored level.
            for (int i = plocha.Controls.Count - 1; i >= 0; i--)
            {
                plocha.Controls[i].Dispose();
            }
            pismena = new List<Kvadrik>();
            hra.Restart();
            // The figure tile is added first and placed by ZmenitPozice at the end.
            panacek = new Kvadrik(hrana);
            plocha.Controls.Add(panacek);
            foreach (Prekazka pp in hra.Zabrany.GetVsePrekazky())
            {
                Kvadrik prekazka = new Kvadrik(hrana);
                prekazka.Left = pp.X * hrana;
                prekazka.Top = pp.Y * hrana;
                prekazka.Image = global::bludiste.Properties.Resources.zed;
                plocha.Controls.Add(prekazka);
            }
            foreach (Pismeno p in hra.Kvadriky.GetVsePismena())
            {
                Kvadrik pismeno = new Kvadrik(hrana);
                pismeno.Text = p.Obrazek.ToString();
                plocha.Controls.Add(pismeno);
                // Letters are raised and targets lowered, so a letter standing on its target stays
                // visible; only Cile[0] is drawn for each letter.
                pismeno.BringToFront();
                pismena.Add(pismeno);
                Kvadrik cil = new Kvadrik(hrana);
                cil.Left = p.Cile[0].X * hrana;
                cil.Top = p.Cile[0].Y * hrana;
                cil.Text = p.Obrazek.ToString();
                cil.Image = global::bludiste.Properties.Resources.cil;
                plocha.Controls.Add(cil);
                cil.SendToBack();
            }
            ZmenitPozice();
            if (!herni)
            {
                // When only viewing, the stored minimum move count is shown instead of the live
                // counter.
                lblTahuKDokonceni.Text = "Počet tahů k dokončení: " + hra.MinKroku.ToString();
            }
        }
        //================================================================
        private void btnStorno_Click(object sender, EventArgs e)
        {
            RestartEditoru();
        }
        //================================================================
        private void RestartEditoru()
        {
            epChyba.Clear();
            tcEditace.Enabled = true;
            gbSerie.Enabled = true;
            // Minimums are reset on every call because setting a NumericUpDown Maximum below
            // Minimum lowers Minimum. With an empty series, Maximum 0 drags Minimum and Value to
            // 0, and this restores 1 once levels exist.
            boxUroven.Minimum = 1;
            upEditovanaUroven.Minimum = 1;
            udNovaPozice.Minimum = 1;

            // Allows positions up to count + 1 and defaults to appending. Example: 3 levels give a
            // range of 1–4, set to 4.
            boxUroven.Maximum = hry.VratVsechnyHry().Length + 1;
            boxUroven.Value = hry.VratVsechnyHry().Length + 1;

            // Selects the last stored level; with no levels the value is 0, and the buttons below
            // are disabled so that index −1 is never used.
            upEditovanaUroven.Maximum = hry.VratVsechnyHry().Length;
            upEditovanaUroven.Value = hry.VratVsechnyHry().Length;

            udNovaPozice.Maximum = hry.VratVsechnyHry().Length;
            udNovaPozice.Value = hry.VratVsechnyHry().Length;

            if (hry.VratVsechnyHry().Length > 0)
            {
                btnZobrazit.Enabled = true;
                btnOdebrat.Enabled = true;
                btnZmenitIndex.Enabled = true;
                btnSeradit.Enabled = true;
            }
            else
            {
                btnZobrazit.Enabled = false;
                btnOdebrat.Enabled = false;
                btnZmenitIndex.Enabled = false;
                btnSeradit.Enabled = false;
            }
            boxPocetUrovni.Text = hry.VratVsechnyHry().Length.ToString();
            btnVytvorit.Enabled = true;
            boxHeslo.Enabled = true;
            boxText.Enabled = true;
            btnHotovo.Enabled = false;
            lblHelp.Visible = false;

            herni = false;
            boxText.Text = "";
            boxHeslo.Text = "";
            lblTahuKDokonceni.Text = "";
            lblHlaska.Text = "";
            // Clears the board for both tabs.
            for (int i = plocha.Controls.Count - 1; i >= 0; i--)
            {
                plocha.Controls[i].Dispose();
            }
        }
        //================================================================
        private void btnZavrit_Click(object sender, EventArgs e)
        {
            Close();
        }
        //================================================================
        private void btnUlozit_Click(object sender, EventArgs e)
        {
            Ulozit();
        }
        //================================================================
        /// Zajisti vyber souboru a ulozi serii her
        private bool Ulozit()
        {
            // The name is taken from the text box at save time, so edits to it count only when
            // saved.
            hry.NazevSerie = tbNazev.Text;
            if (!replace)
            {
                // A cancelled dialog returns false, which FormClosing treats as a reason to keep
                // the form open.
                if (ulozitSerii.ShowDialog() != DialogResult.OK)
                {
                    return false;
                }
                soubor = ulozitSerii.FileName;
            }
            string chyba = "";
            if (!(new XmlReadWrite()).Ulozit(hry.NazevSerie, 0, hry.VratVsechnyHry(), soubor, out chyba))
            {
                MessageBox.Show(chyba, "Chyba", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return false;
            }
            // Only a successful write clears the unsaved flag.
            ulozeno = true;
            return true;
        }
        //================================================================
        private void btnZobrazit_Click(object sender, EventArgs e)
        {
            ZobrazitHru();
        }
        //================================================================
        private void ZobrazitHru()
        {
            // The up-down is 1-based and the series is 0-based.
            hra = hry.NajdiHru((int)upEditovanaUroven.Value - 1);
            NovaHra();
        }
        //================================================================
        private void btnOdebrat_Click(object sender, EventArgs e)
        {
            OdebratHru();
        }
        //================================================================
        private void OdebratHru()
        {
            if (MessageBox.Show("Opravdu odebrat vybranou úroveň?", "Odebrat?", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
            {
                // After removal RestartEditoru shrinks all ranges to the new count.
                hry.OdeberHru(hry.NajdiHru((int)upEditovanaUroven.Value - 1));
                RestartEditoru();
                ulozeno = false;
            }
        }
        //================================================================
        private void btnZmenitIndex_Click(object sender, EventArgs e)
        {
            ZmenitIndex();
        }
        //================================================================
        private void ZmenitIndex()
        {
            int index = (int)(udNovaPozice.Value)-1;
            // Moves the selected level to the new position.
            hry.ZmenitUrovenHry((int)upEditovanaUroven.Value - 1, index);
            // RestartEditoru resets the selection to the last level, so it is then pointed back at
            // the moved level and shown.
            RestartEditoru();
            ulozeno = false;
            upEditovanaUroven.Value = index+1;
            ZobrazitHru();
        }
        //================================================================
        private void btnSeradit_Click(object sender, EventArgs e)
        {
            SeraditHry();
        }
        private void SeraditHry()
        {
            // Sorting can leave a different level at the selected position; ZobrazitHru shows
            // whatever is there now.
            hry.SeraditPodlePoctuTahu();
            ulozeno = false;
            ZobrazitHru();
        }
        //================================================================
        private void FEditor_FormClosing(object sender, FormClosingEventArgs e)
        {
            if (!ulozeno)
            {
                // Yes saves and keeps the form open if saving fails or is cancelled; No closes and
                // discards changes; Cancel keeps the form open.
                switch(MessageBox.Show("Mají se změny provedené ve hře uložit?", "Uložit", MessageBoxButtons.YesNoCancel, MessageBoxIcon.Question))
                {
                    case DialogResult.Yes:
                        if (!Ulozit())
                        {
                            e.Cancel = true;
                        }
                        break;
                    case DialogResult.Cancel:
                        e.Cancel = true;
                        break;
                }
            }
        }
        //================================================================
    }
}
