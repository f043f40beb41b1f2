/*
 * Main window of a grid puzzle in which a figure moves on a 14 by 10 board of 30-pixel cells with
 * walls, lettered tiles and the tiles' target cells. On load it reads the ini settings and loads a
 * level series from default.xml or from a chosen file. A settings dialog then picks arrow-key or
 * command mode, relative or absolute controls, and an optional level password. NovaHra builds the
 * board for the current level. Commands are queued in tlacitka and run by Proved, or run one per
 * key in OnKeyDown. Every step ends in ZmenitPozice, which redraws and, when the level is
 * finished, hands over to HraDohrana and PoDohrani.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using System.IO;

namespace bludiste
{
    /// <summary>
    /// Formulář hlavního okna.
    /// </summary>
    public class FHlavni : System.Windows.Forms.Form
    {
        /// <summary>
        /// Container owning toolTip1, released in Dispose.
        /// </summary>
        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.GroupBox gbOvladani;
        private System.Windows.Forms.Button vlevo;
        private System.Windows.Forms.Button vzad;
        private System.Windows.Forms.Button vpravo;
        private System.Windows.Forms.Button vpred;
        private System.Windows.Forms.GroupBox gbPrikazy;
        private System.Windows.Forms.Panel pnlPrikazy;
        private System.Windows.Forms.ToolTip toolTip1;
        private System.Windows.Forms.Panel plocha;
        private System.Windows.Forms.Label lblTahy;
        private System.Windows.Forms.MenuStrip hlMenu;
        private System.Windows.Forms.ToolStripMenuItem menuHra;
        private System.Windows.Forms.ToolStripMenuItem restartovatHra;
        private System.Windows.Forms.ToolStripMenuItem konecHra;
        private System.Windows.Forms.ToolStripMenuItem novaHraHra;
        private System.Windows.Forms.Button vykonat;
        private System.Windows.Forms.Label lblUroven;
        private System.Windows.Forms.Label lblTahyCelkem;
        private System.Windows.Forms.GroupBox gbInfo;
        private System.Windows.Forms.Label lblHeslo;
        private System.Windows.Forms.ToolStripMenuItem menuEditace;
        /// <summary>
        /// File dialog shared by the start-up fallback and the load menu item; its folder is set to
        /// the program folder in InicializovatOkno.
        /// </summary>
        private System.Windows.Forms.OpenFileDialog otevritSerii;
        private System.Windows.Forms.Label lblNazev;
        private System.Windows.Forms.ToolStripMenuItem editorEditace;
        private System.Windows.Forms.ToolStripSeparator separatorHra;
        private System.Windows.Forms.ToolStripMenuItem nacistHra;
        private System.Windows.Forms.ToolStripSeparator separator2Hra;
        private System.Windows.Forms.Label lblMaxTahy;
        private System.Windows.Forms.ToolStripMenuItem menuNapoveda;
        private System.Windows.Forms.ToolStripMenuItem napovedaPrirucka;
        private System.Windows.Forms.ToolStripMenuItem napovedaOProgramu;
        /// <summary>
        /// Winner panel over the board, made visible only by PoDohrani after the last level;
        /// VytvoritHruSNastavenim hides it again.
        /// </summary>
        private System.Windows.Forms.Panel pnlVitez;
        private System.Windows.Forms.Label lblVitez;
        /// <summary>
        /// Picture box covering the whole client area below the menu; it shows the intro or winner
        /// picture, and while it is visible OnKeyDown ignores keys.
        /// </summary>
        private System.Windows.Forms.PictureBox intro;

        /// <summary>
        /// Řada všech úrovní ve hře
        /// </summary>
        private Urovne hry;
        /// <summary>
        /// Aktualní úroveň
        /// </summary>
        private Hra hra;
        /// <summary>
        /// Pokyny pro příkaz. Hodnota je interpretována jako:
        /// 0 - vpřed/krok
        /// 1 - doprava
        /// 2 - vzad
        /// 3 - doleva
        /// </summary>
        private List<int> tlacitka;
        /// <summary>
        /// Obrázky všech písmen
        /// </summary>
        private List<Kvadrik> pismena;
        /// <summary>
        /// Control postavičky
        /// </summary>
        private Control panacek;
        /// <summary>
        /// Šířka a výška jednoho políčka na ploše
        /// </summary>
        private int hrana;
        /// <summary>
        /// Zda povolit ovládání pomocí šipek
        /// </summary>
        private bool povolitSipky;
        /// <summary>
        /// Zda budou šipky zapnuty
        /// </summary>
        private bool sipky;
        /// <summary>
        /// Zda je ovládání relativní
        /// </summary>
        private bool relativne;
        /// <summary>
        /// Rozměry pole
        /// </summary>
        private Size rozmery;
       
        /// <summary>
        /// Ze kolika kroků se má skládat jeden krok postavičky, aby se úroveň brala za dohranou 
        /// </summary>
        private int krokuNajednou;
        /// <summary>
        /// Zda se má vyžadovat minimální počet kroků
        /// </summary>
        private bool vyzadovatMaloKroku;
        /// <summary>
        /// Jak dlouho budou probíhat jednotlivé kroky
        /// </summary>
        private int prodleva;
        /// <summary>
        /// Zda se postavička má zobrazovat pomocí obrázku mravenec
        /// </summary>
        private bool postavickaMravenec;
        
        /// <summary>
        /// Releases the components container when disposing explicitly, then lets the base form
        /// release its controls.
        /// </summary>
        protected override void Dispose( bool disposing )
        {
            if( disposing )
            {
                if (components != null) 
                        {
                            components.Dispose();
                        }
            }
            base.Dispose( disposing );
        }
        
        /// <summary>
        /// Creates and lays out every control and hooks the click and load handlers; KeyPreview is
        /// set so the form's OnKeyDown sees arrow keys before the focused child control does.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FHlavni));
            this.gbOvladani = new System.Windows.Forms.GroupBox();
            this.vykonat = new System.Windows.Forms.Button();
            this.vlevo = new System.Windows.Forms.Button();
            this.vzad = new System.Windows.Forms.Button();
            this.vpravo = new System.Windows.Forms.Button();
            this.vpred = new System.Windows.Forms.Button();
            this.gbPrikazy = new System.Windows.Forms.GroupBox();
            this.pnlPrikazy = new System.Windows.Forms.Panel();
            this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
            this.plocha = new System.Windows.Forms.Panel();
            this.lblTahy = new System.Windows.Forms.Label();
            this.hlMenu = new System.Windows.Forms.MenuStrip();
            this.menuHra = new System.Windows.Forms.ToolStripMenuItem();
            this.novaHraHra = new System.Windows.Forms.ToolStripMenuItem();
            this.restartovatHra = new System.Windows.Forms.ToolStripMenuItem();
            this.separatorHra = new System.Windows.Forms.ToolStripSeparator();
            this.nacistHra = new System.Windows.Forms.ToolStripMenuItem();
            this.separator2Hra = new System.Windows.Forms.ToolStripSeparator();
            this.konecHra = new System.Windows.Forms.ToolStripMenuItem();
            this.menuEditace = new System.Windows.Forms.ToolStripMenuItem();
            this.editorEditace = new System.Windows.Forms.ToolStripMenuItem();
            this.menuNapoveda = new System.Windows.Forms.ToolStripMenuItem();
            this.napovedaPrirucka = new System.Windows.Forms.ToolStripMenuItem();
            this.napovedaOProgramu = new System.Windows.Forms.ToolStripMenuItem();
            this.lblUroven = new System.Windows.Forms.Label();
            this.lblTahyCelkem = new System.Windows.Forms.Label();
            this.gbInfo = new System.Windows.Forms.GroupBox();
            this.lblMaxTahy = new System.Windows.Forms.Label();
            this.lblNazev = new System.Windows.Forms.Label();
            this.lblHeslo = new System.Windows.Forms.Label();
            this.otevritSerii = new System.Windows.Forms.OpenFileDialog();
            this.pnlVitez = new System.Windows.Forms.Panel();
            this.lblVitez = new System.Windows.Forms.Label();
            this.intro = new System.Windows.Forms.PictureBox();
            this.gbOvladani.SuspendLayout();
            this.gbPrikazy.SuspendLayout();
            this.hlMenu.SuspendLayout();
            this.gbInfo.SuspendLayout();
            this.pnlVitez.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.intro)).BeginInit();
            this.SuspendLayout();
            // 
            // gbOvladani
            // 
            this.gbOvladani.Controls.Add(this.vykonat);
            this.gbOvladani.Controls.Add(this.vlevo);
            this.gbOvladani.Controls.Add(this.vzad);
            this.gbOvladani.Controls.Add(this.vpravo);
            this.gbOvladani.Controls.Add(this.vpred);
            this.gbOvladani.ForeColor = System.Drawing.Color.Black;
            this.gbOvladani.Location = new System.Drawing.Point(444, 230);
            this.gbOvladani.Name = "gbOvladani";
            this.gbOvladani.Size = new System.Drawing.Size(243, 111);
            this.gbOvladani.TabIndex = 3;
            this.gbOvladani.TabStop = false;
            this.gbOvladani.Text = "Ovládání";
            // 
            // vykonat
            // 
            this.vykonat.Location = new System.Drawing.Point(78, 75);
            this.vykonat.Name = "vykonat";
            this.vykonat.Size = new System.Drawing.Size(75, 23);
            this.vykonat.TabIndex = 0;
            this.vykonat.Text = "Proveď!";
            this.vykonat.UseVisualStyleBackColor = true;
            this.vykonat.Click += new System.EventHandler(this.vykonat_Click);
            // 
            // vlevo
            // 
            this.vlevo.Cursor = System.Windows.Forms.Cursors.Hand;
            this.vlevo.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.vlevo.Image = ((System.Drawing.Image)(resources.GetObject("vlevo.Image")));
            this.vlevo.Location = new System.Drawing.Point(170, 28);
            this.vlevo.Name = "vlevo";
            this.vlevo.Size = new System.Drawing.Size(30, 30);
            this.vlevo.TabIndex = 7;
            this.vlevo.UseVisualStyleBackColor = true;
            this.vlevo.Click += new System.EventHandler(this.vlevo_Click);
            // 
            // vzad
            // 
            this.vzad.Cursor = System.Windows.Forms.Cursors.Hand;
            this.vzad.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.vzad.Image = ((System.Drawing.Image)(resources.GetObject("vzad.Image")));
            this.vzad.Location = new System.Drawing.Point(123, 28);
            this.vzad.Name = "vzad";
            this.vzad.Size = new System.Drawing.Size(30, 30);
            this.vzad.TabIndex = 6;
            this.vzad.UseVisualStyleBackColor = true;
            this.vzad.Click += new System.EventHandler(this.vzad_Click);
            // 
            // vpravo
            // 
            this.vpravo.Cursor = System.Windows.Forms.Cursors.Hand;
            this.vpravo.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.vpravo.Image = ((System.Drawing.Image)(resources.GetObject("vpravo.Image")));
            this.vpravo.Location = new System.Drawing.Point(75, 28);
            this.vpravo.Name = "vpravo";
            this.vpravo.Size = new System.Drawing.Size(30, 30);
            this.vpravo.TabIndex = 5;
            this.vpravo.UseVisualStyleBackColor = true;
            this.vpravo.Click += new System.EventHandler(this.vpravo_Click);
            // 
            // vpred
            // 
            this.vpred.BackColor = System.Drawing.SystemColors.Control;
            this.vpred.Cursor = System.Windows.Forms.Cursors.Hand;
            this.vpred.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.vpred.Image = ((System.Drawing.Image)(resources.GetObject("vpred.Image")));
            this.vpred.Location = new System.Drawing.Point(26, 28);
            this.vpred.Name = "vpred";
            this.vpred.Size = new System.Drawing.Size(30, 30);
            this.vpred.TabIndex = 4;
            this.vpred.UseVisualStyleBackColor = false;
            this.vpred.Click += new System.EventHandler(this.vpred_Click);
            // 
            // gbPrikazy
            // 
            this.gbPrikazy.Controls.Add(this.pnlPrikazy);
            this.gbPrikazy.ForeColor = System.Drawing.Color.Black;
            this.gbPrikazy.Location = new System.Drawing.Point(18, 356);
            this.gbPrikazy.Name = "gbPrikazy";
            this.gbPrikazy.Size = new System.Drawing.Size(669, 133);
            this.gbPrikazy.TabIndex = 4;
            this.gbPrikazy.TabStop = false;
            this.gbPrikazy.Text = "Příkazy";
            // 
            // pnlPrikazy
            // 
            this.pnlPrikazy.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.pnlPrikazy.AutoScroll = true;
            this.pnlPrikazy.Location = new System.Drawing.Point(6, 19);
            this.pnlPrikazy.Name = "pnlPrikazy";
            this.pnlPrikazy.Size = new System.Drawing.Size(657, 108);
            this.pnlPrikazy.TabIndex = 0;
            // 
            // plocha
            // 
            this.plocha.BackColor = System.Drawing.Color.LightGoldenrodYellow;
            this.plocha.Location = new System.Drawing.Point(18, 41);
            this.plocha.Name = "plocha";
            this.plocha.Size = new System.Drawing.Size(420, 300);
            this.plocha.TabIndex = 1;
            // 
            // lblTahy
            // 
            this.lblTahy.AutoSize = true;
            this.lblTahy.Location = new System.Drawing.Point(8, 72);
            this.lblTahy.Name = "lblTahy";
            this.lblTahy.Size = new System.Drawing.Size(27, 13);
            this.lblTahy.TabIndex = 5;
            this.lblTahy.Text = "tahy";
            // 
            // hlMenu
            // 
            this.hlMenu.BackColor = System.Drawing.SystemColors.Control;
            this.hlMenu.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.menuHra,
            this.menuEditace,
            this.menuNapoveda});
            this.hlMenu.Location = new System.Drawing.Point(0, 0);
            this.hlMenu.Name = "hlMenu";
            this.hlMenu.Size = new System.Drawing.Size(699, 24);
            this.hlMenu.TabIndex = 8;
            this.hlMenu.Text = "Hlavní menu";
            // 
            // menuHra
            // 
            this.menuHra.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.novaHraHra,
            this.restartovatHra,
            this.separatorHra,
            this.nacistHra,
            this.separator2Hra,
            this.konecHra});
            this.menuHra.Name = "menuHra";
            this.menuHra.Size = new System.Drawing.Size(36, 20);
            this.menuHra.Text = "&Hra";
            // 
            // novaHraHra
            // 
            this.novaHraHra.Name = "novaHraHra";
            this.novaHraHra.ShortcutKeys = System.Windows.Forms.Keys.F2;
            this.novaHraHra.Size = new System.Drawing.Size(222, 22);
            this.novaHraHra.Text = "&Hra...";
            this.novaHraHra.Click += new System.EventHandler(this.novaHraHra_Click);
            // 
            // restartovatHra
            // 
            this.restartovatHra.Enabled = false;
            this.restartovatHra.Name = "restartovatHra";
            this.restartovatHra.ShortcutKeys = System.Windows.Forms.Keys.F5;
            this.restartovatHra.Size = new System.Drawing.Size(222, 22);
            this.restartovatHra.Text = "&Úroveň znovu";
            this.restartovatHra.Click += new System.EventHandler(this.restartovatHra_Click);
            // 
            // separatorHra
            // 
            this.separatorHra.Name = "separatorHra";
            this.separatorHra.Size = new System.Drawing.Size(219, 6);
            // 
            // nacistHra
            // 
            this.nacistHra.Name = "nacistHra";
            this.nacistHra.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.O)));
            this.nacistHra.Size = new System.Drawing.Size(222, 22);
            this.nacistHra.Text = "&Načíst ze souboru...";
            this.nacistHra.Click += new System.EventHandler(this.nacistHra_Click);
            // 
            // separator2Hra
            // 
            this.separator2Hra.Name = "separator2Hra";
            this.separator2Hra.Size = new System.Drawing.Size(219, 6);
            // 
            // konecHra
            // 
            this.konecHra.Name = "konecHra";
            this.konecHra.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.F4)));
            this.konecHra.Size = new System.Drawing.Size(222, 22);
            this.konecHra.Text = "&Konec";
            this.konecHra.Click += new System.EventHandler(this.konecHra_Click);
            // 
            // menuEditace
            // 
            this.menuEditace.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.editorEditace});
            this.menuEditace.Name = "menuEditace";
            this.menuEditace.Size = new System.Drawing.Size(54, 20);
            this.menuEditace.Text = "&Editace";
            // 
            // editorEditace
            // 
            this.editorEditace.Name = "editorEditace";
            this.editorEditace.ShortcutKeys = System.Windows.Forms.Keys.F3;
            this.editorEditace.Size = new System.Drawing.Size(152, 22);
            this.editorEditace.Text = "&Editor...";
            this.editorEditace.Click += new System.EventHandler(this.editorEditace_Click);
            // 
            // menuNapoveda
            // 
            this.menuNapoveda.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.napovedaPrirucka,
            this.napovedaOProgramu});
            this.menuNapoveda.Name = "menuNapoveda";
            this.menuNapoveda.Size = new System.Drawing.Size(68, 20);
            this.menuNapoveda.Text = "&Nápověda";
            // 
            // napovedaPrirucka
            // 
            this.napovedaPrirucka.Name = "napovedaPrirucka";
            this.napovedaPrirucka.ShortcutKeys = System.Windows.Forms.Keys.F1;
            this.napovedaPrirucka.Size = new System.Drawing.Size(211, 22);
            this.napovedaPrirucka.Text = "&Uživatelská příručka...";
            this.napovedaPrirucka.Click += new System.EventHandler(this.napovedaPrirucka_Click);
            // 
            // napovedaOProgramu
            // 
            this.napovedaOProgramu.Name = "napovedaOProgramu";
            this.napovedaOProgramu.ShortcutKeys = System.Windows.Forms.Keys.F6;
            this.napovedaOProgramu.Size = new System.Drawing.Size(211, 22);
            this.napovedaOProgramu.Text = "O &programu...";
            this.napovedaOProgramu.Click += new System.EventHandler(this.napovedaOProgramu_Click);
            // 
            // lblUroven
            // 
            this.lblUroven.AutoSize = true;
            this.lblUroven.Location = new System.Drawing.Point(8, 50);
            this.lblUroven.Name = "lblUroven";
            this.lblUroven.Size = new System.Drawing.Size(66, 13);
            this.lblUroven.TabIndex = 9;
            this.lblUroven.Text = "uroven a z b";
            // 
            // lblTahyCelkem
            // 
            this.lblTahyCelkem.AutoSize = true;
            this.lblTahyCelkem.Location = new System.Drawing.Point(8, 94);
            this.lblTahyCelkem.Name = "lblTahyCelkem";
            this.lblTahyCelkem.Size = new System.Drawing.Size(64, 13);
            this.lblTahyCelkem.TabIndex = 10;
            this.lblTahyCelkem.Text = "tahy celkem";
            // 
            // gbInfo
            // 
            this.gbInfo.Controls.Add(this.lblMaxTahy);
            this.gbInfo.Controls.Add(this.lblNazev);
            this.gbInfo.Controls.Add(this.lblHeslo);
            this.gbInfo.Controls.Add(this.lblUroven);
            this.gbInfo.Controls.Add(this.lblTahy);
            this.gbInfo.Controls.Add(this.lblTahyCelkem);
            this.gbInfo.ForeColor = System.Drawing.Color.Black;
            this.gbInfo.Location = new System.Drawing.Point(444, 41);
            this.gbInfo.Name = "gbInfo";
            this.gbInfo.Size = new System.Drawing.Size(243, 183);
            this.gbInfo.TabIndex = 12;
            this.gbInfo.TabStop = false;
            this.gbInfo.Text = "Informace";
            // 
            // lblMaxTahy
            // 
            this.lblMaxTahy.AutoSize = true;
            this.lblMaxTahy.Location = new System.Drawing.Point(8, 138);
            this.lblMaxTahy.Name = "lblMaxTahy";
            this.lblMaxTahy.Size = new System.Drawing.Size(50, 13);
            this.lblMaxTahy.TabIndex = 13;
            this.lblMaxTahy.Text = "maxTahy";
            // 
            // lblNazev
            // 
            this.lblNazev.AutoSize = true;
            this.lblNazev.Location = new System.Drawing.Point(8, 28);
            this.lblNazev.Name = "lblNazev";
            this.lblNazev.Size = new System.Drawing.Size(61, 13);
            this.lblNazev.TabIndex = 12;
            this.lblNazev.Text = "nazev serie";
            // 
            // lblHeslo
            // 
            this.lblHeslo.AutoSize = true;
            this.lblHeslo.Location = new System.Drawing.Point(8, 116);
            this.lblHeslo.Name = "lblHeslo";
            this.lblHeslo.Size = new System.Drawing.Size(32, 13);
            this.lblHeslo.TabIndex = 11;
            this.lblHeslo.Text = "heslo";
            // 
            // otevritSerii
            // 
            this.otevritSerii.FileName = "default.xml";
            this.otevritSerii.Filter = "Soubory xml|*.xml|Všechny soubory|*.*";
            this.otevritSerii.Title = "Načíst hru";
            // 
            // pnlVitez
            // 
            this.pnlVitez.BackColor = System.Drawing.Color.White;
            this.pnlVitez.Controls.Add(this.lblVitez);
            this.pnlVitez.Location = new System.Drawing.Point(18, 84);
            this.pnlVitez.Name = "pnlVitez";
            this.pnlVitez.Size = new System.Drawing.Size(306, 96);
            this.pnlVitez.TabIndex = 16;
            this.pnlVitez.Visible = false;
            // 
            // lblVitez
            // 
            this.lblVitez.AutoSize = true;
            this.lblVitez.Font = new System.Drawing.Font("Monotype Corsiva", 14.25F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.lblVitez.Location = new System.Drawing.Point(3, 4);
            this.lblVitez.MaximumSize = new System.Drawing.Size(304, 0);
            this.lblVitez.Name = "lblVitez";
            this.lblVitez.Size = new System.Drawing.Size(102, 22);
            this.lblVitez.TabIndex = 0;
            this.lblVitez.Text = "Blahopřejeme\r\n";
            // 
            // intro
            // 
            this.intro.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.intro.ErrorImage = null;
            this.intro.Location = new System.Drawing.Point(0, 27);
            this.intro.Name = "intro";
            this.intro.Size = new System.Drawing.Size(699, 474);
            this.intro.TabIndex = 17;
            this.intro.TabStop = false;
            // 
            // FHlavni
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.SystemColors.Control;
            this.ClientSize = new System.Drawing.Size(699, 501);
            this.Controls.Add(this.gbInfo);
            this.Controls.Add(this.plocha);
            this.Controls.Add(this.gbPrikazy);
            this.Controls.Add(this.gbOvladani);
            this.Controls.Add(this.hlMenu);
            this.Controls.Add(this.pnlVitez);
            this.Controls.Add(this.intro);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.Fixed3D;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.KeyPreview = true;
            this.MainMenuStrip = this.hlMenu;
            this.MaximizeBox = false;
            this.Name = "FHlavni";
            this.Text = "Mravenec";
            this.Load += new System.EventHandler(this.FHlavni_Load);
            this.gbOvladani.ResumeLayout(false);
            this.gbPrikazy.ResumeLayout(false);
            this.hlMenu.ResumeLayout(false);
            this.hlMenu.PerformLayout();
            this.gbInfo.ResumeLayout(false);
            this.gbInfo.PerformLayout();
            this.pnlVitez.ResumeLayout(false);
            this.pnlVitez.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.intro)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
        /// <summary>
        /// Builds the controls only; all game state is set up later in FHlavni_Load, so the game
        /// fields are null until then.
        /// </summary>
        public FHlavni()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Zobrazit nové pozice na ploše
        /// </summary>
        private void ZmenitPozice()
        {
            // Grid coordinates become pixels by multiplying with the cell size, e.g. X = 3 with
            // hrana = 30 gives Left = 90.
            panacek.Left = hra.Postavicka.X * hrana;
            panacek.Top = hra.Postavicka.Y * hrana;
            if (postavickaMravenec)
            {
                // In this mode NovaHra created panacek as a PictureBox, so the cast matches; in
                // the other mode it is a Kvadrik.
                PictureBox pb = (PictureBox)panacek;
                // The file is chosen by orientation as mravenec0 to mravenec3. KontrolaSouboru
                // checks that all four files exist before this mode is kept. The previous picture
                // is released, so its file is not held open.
                Image predchozi = pb.Image;
                pb.Image = Image.FromFile(Application.StartupPath + Path.DirectorySeparatorChar + "mravenec" + hra.Postavicka.Orientace.ToString() + ".gif");
                if (predchozi != null) predchozi.Dispose();
                // Standing on a goal cell shows the goal picture behind the figure with a border,
                // because the figure's control covers the goal tile.
                if (hra.Kvadriky.JeCil(hra.Postavicka.X, hra.Postavicka.Y))
                {
                    pb.BackgroundImage = global::bludiste.Properties.Resources.cil;
                    pb.BorderStyle = BorderStyle.FixedSingle;
                }
                else
                {
                    pb.BackgroundImage = null;
                    pb.BorderStyle = BorderStyle.None;
                }

            }
            else
            {
                ((Kvadrik)panacek).Image = (Image)global::bludiste.Properties.Resources.ResourceManager.GetObject("sipka" + hra.Postavicka.Orientace.ToString() + "a");
            }

            // pismena was filled in the same order as GetVsePismena in NovaHra, so index i here
            // addresses the tile of NajdiPismeno(i).
            for (int i = 0; i < hra.Kvadriky.GetVsePismena().Length; i++)
            {

                if (hra.Kvadriky.NajdiPismeno(i).VCili())
                {
                    // A letter already in its target shows the ok picture, any other the plain
                    // block picture.
                    pismena[i].Image = global::bludiste.Properties.Resources.ok;
                }
                else
                {
                    pismena[i].Image = global::bludiste.Properties.Resources.kostka;
                }
                pismena[i].Left = hra.Kvadriky.NajdiPismeno(i).XPozice * hrana;
                pismena[i].Top = hra.Kvadriky.NajdiPismeno(i).YPozice * hrana;
            }
            
            // The level password label is hidden on every redraw; NovaHra shows it again after its
            // own first redraw, so it stays visible only until the first move.
            lblHeslo.Visible = false;
            lblTahy.Text = "Počet tahů: " + hra.Tahy.ToString();
            // Passing false asks Urovne for the running totals text; PoDohrani passes true for the
            // final summary.
            lblTahyCelkem.Text = hry.NapisPosledniHry(false);
            // Finish is checked after every redraw, including the penalty redraw in JedenKrok, so
            // a finished level is noticed whatever path moved the figure.
            if (hra.Dohrano())
            {
                HraDohrana();

            }
            // Forces an immediate repaint, which is what makes each step visible while Proved
            // blocks the UI thread between commands.
            this.Refresh();
            // Under Mono the disabled command button keeps the focus, also after a message box, so
            // in arrow-key mode the board takes it for the keys to reach OnKeyDown.
            if (sipky) plocha.Focus();
        }
        /// <summary>
        /// Po dohrání úrovně - otestování zda je splněné minimální zadání a test jestli je to úroveň poslední
        /// </summary>
        private void HraDohrana()
        {
            // Arrow-key play and a limit of zero skip the step check, so any finish is accepted.
            if (sipky || krokuNajednou == 0)
            {
                //nesplňuje minimální zadání
                MessageBox.Show("Blahopřejeme, úkol splněn.", "Hotovo", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                PoDohrani();
            }
            else
            {
                int krokuJedenKrok = krokuNajednou;
                // In relative mode turns also use up commands, so fewer steps per move are
                // expected, but at least one.
                if (relativne) krokuJedenKrok = Math.Max(1, krokuJedenKrok / 2);
                // The limit counts executions, not single commands. Example: MinKroku = 11 and
                // krokuNajednou = 4 give 11 / 4 + 1 = 3 in absolute mode; in relative mode the
                // divisor becomes 2, so the limit is 11 / 2 + 1 = 6.
                if (hra.Tahy <= hra.MinKroku / krokuJedenKrok + 1)
                {
                    MessageBox.Show("Blahopřejeme, úkol splněn.", "Hotovo", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    PoDohrani();
                }
                else
                {
                    //ale nesplňuje

                    if (vyzadovatMaloKroku)
                    {
                        // With strict checking the level is always replayed, and the player gets
                        // no choice to move on.
                        MessageBox.Show("Úkol byl splněn, počet kroků však byl příliš vysoký. Maximální povolený počet kroků je " +
                         (hra.MinKroku / krokuJedenKrok + 1) + ". Zkuste hrát znovu", "Neuznáno", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                        NovaHra();
                    }
                    else
                    {
                        // Otherwise the player may replay or accept the result and continue as if
                        // the limit had been met.
                        if (MessageBox.Show("Úkol byl splněn, počet kroků však byl příliš vysoký. Maximální doporučený počet kroků je "
                            + (hra.MinKroku / krokuJedenKrok + 1) + ". Chcete úroveň zkusit ještě jednou?", "Neuznáno",
                            MessageBoxButtons.YesNo, MessageBoxIcon.Asterisk) == DialogResult.Yes)
                        {
                            NovaHra();

                        }
                        else 
                        { 
                            //hra dohrána hráč nechce opakovat
                            PoDohrani();
                        }

                    }
                }
            }
        }
        /// <summary>
        /// Dohráni úrovně
        /// </summary>
        private void PoDohrani()
        {
            //jestli je za vítěze 
                if (hry.VratVsechnyHry().Length > hry.Uroven + 1)
                {
                    // More levels remain when the series length exceeds the next index. Example:
                    // with 5 levels and Uroven = 3, 5 > 4 moves on to level 4; at Uroven = 4, 5 >
                    // 5 fails and the winner screen is shown.
                    hry.ZvysUroven();
                    NovaHra();
                }
                else {
                    // Winner screen: the intro box shows the winner picture, restarting is
                    // disabled and the panel is brought in front of the board.
                    intro.Image = global::bludiste.Properties.Resources.vitez;
                    intro.Visible = true;
                    BackColor = Color.FromArgb(219, 231, 255);
                    hlMenu.BackColor = Color.FromArgb(219, 231, 255);
                    restartovatHra.Enabled = false;
                    pnlVitez.Visible = true;
                    pnlVitez.BringToFront();
                    string nazevSerie="";
                    if (hry.NazevSerie == null || hry.NazevSerie == "")
                        nazevSerie = "";
                    else 
                        nazevSerie = " "+hry.NazevSerie;

                    // The message combines the optional series name, the level count in its Czech
                    // instrumental form and the final totals from NapisPosledniHry(true).
                    lblVitez.Text = "Blahopřejeme, podařilo se Vám dokončit hru" + nazevSerie + " " +
                       SedmyPadUroven(hry.VratVsechnyHry().Length) + ".\n" + hry.NapisPosledniHry(true);
                    // Fonts are tried in turn; if a constructor throws, the next one is used, with
                    // Verdana as the last choice.
                    try
                    {
                        lblVitez.Font = new Font("Monotype Corsiva", 15F, FontStyle.Italic);
                        
                    }
                    catch {
                        try
                        {
                            lblVitez.Font = new Font("Comic Sans MS", 12F, FontStyle.Regular);

                        }
                        catch
                        {
                            lblVitez.Font = new Font("Verdana", 12F, FontStyle.Bold);
                        }
                    }

                }
        }

        /// <summary>
        /// Vrací vhodné slovo podle skloňování
        /// </summary>
        /// <param name="pocet">Počet v 7. pádu</param>
        /// <returns>Číslo a slovo úroveň</returns>
        private string SedmyPadUroven(int pocet)
        {
            // Picks the Czech instrumental wording for the level count from the last two digits of
            // pocet; the printed number is the series length that PoDohrani also passes in.
            string ret = "";
            int posledniDvojcisli = pocet % 100;
            // Examples: 100 gives "s 100 úrovní", 112 ends in 12 and gives "se 112 úrovněmi", and
            // 5 gives "s 5 úrovněmi".
            if (posledniDvojcisli == 0)
            {
                ret = "s " + hry.VratVsechnyHry().Length + " úrovní";
            }
            else
            {
                switch (posledniDvojcisli)
                {
                    // The listed endings take the preposition "se"; every other nonzero ending
                    // takes "s".
                    case 2:
                    case 3:
                    case 4:
                    case 6:
                    case 7:
                    case 12:
                    case 13:
                    case 14:
                    case 16:
                    case 17:
                    case 30:
                    case 40:
                    case 60:
                    case 70: { ret = "se " + hry.VratVsechnyHry().Length + " úrovněmi"; }break;
                    default: { ret = "s " + hry.VratVsechnyHry().Length + " úrovněmi"; }break;

                }
            }
            return ret;
        }

        /// <summary>
        /// kliknuto proveď příkazy
        /// </summary>
        private void vykonat_Click(object sender, System.EventArgs e)
        {
            // After a run the queue is emptied whether it finished, hit a wall or completed the
            // level, and the full redraw leaves the command panel empty.
            Proved();
            tlacitka.Clear();
            ObnovitPrikazy(true);
        }
        /// <summary>
        /// Provést jeden krok. Pokud lze kam jít vykreslí postavičku jinak vyvolá MessageBox
        /// </summary>
        /// <returns>Provedeno</returns>
        private bool JedenKrok()
        {
            // A false result from hra.Krok() is taken as a wall in the way: one move is added as a
            // penalty to both the level and the series total.
            if (!hra.Krok())
            {
                MessageBox.Show("Narazil jste do překážky. Jako trest se Vám připočítává jeden tah.",
                    "Zeď", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                hra.ZvysPocetTahu();
                hry.TahyCelkem++;
                // Redraws so the penalty appears in the move label; the figure position itself is
                // redrawn from the game state.
                ZmenitPozice();
                return false;
            }
            else return true;
        }
        /// <summary>
        /// Provede jeden krok a vrací zda uspěl
        /// </summary>
        /// <param name="cislo">Číslo příkazu</param>
        /// <returns>Zda provedeno</returns>
        private bool ProvedJedenPrikaz(int cislo)
        {
            // Valid codes are 0 to 3, matching the tlacitka encoding; anything else reports an
            // internal error and stops the run.
            if (cislo > 3 || cislo < 0)
            {
                MessageBox.Show("Došlo k vnitřní chybě programu:-(", "Chyba", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return false;
            }
            // Relative mode: 0 steps forward in the current heading, and 1 to 3 only turn via
            // hra.Otoceni without moving.
            if (relativne)
            {
                if (cislo == 0)
                {
                    if (!JedenKrok())
                    {
                        return false;
                    }
                }
                else{
                     if (cislo > 0 && cislo<4)
                    {
                        hra.Otoceni(cislo);
                    }
                }

                
            }
            else
            {
                // Absolute mode: the code sets the heading directly, then one step is taken in
                // that direction.
                hra.OrientaceAbsolutne(cislo);
                if (!JedenKrok()) {
                    return false;
                }
            }
            // Redraws after a turn as well, so a pure turn updates the figure picture and triggers
            // the finish check.
            ZmenitPozice();
            return true;
        }
        /// <summary>
        /// Provede pokyny
        /// </summary>
        private void Proved()
        {
            // An empty queue costs nothing; otherwise the whole queue counts as one move, however
            // many commands it holds.
            if (tlacitka.Count == 0) return;
            hra.ZvysPocetTahu();
            hry.TahyCelkem++;
            this.Cursor = System.Windows.Forms.Cursors.WaitCursor;
            
            for (int i = 0; i < tlacitka.Count && !hra.Dohrano(); i++)
            {
                // Panel control i is the button for tlacitka[i], because ObnovitPrikazy draws
                // exactly one button per command in list order. Disabling it marks the commands
                // already executed. The loop stops once the level is finished, so no command runs
                // after the last level is won.
                this.pnlPrikazy.Controls[i].Enabled = false;
                if (ProvedJedenPrikaz(tlacitka[i]))
                {
                    // Blocks the UI thread for prodleva milliseconds between commands;
                    // ZmenitPozice has already repainted, so the pause shows each step.
                    System.Threading.Thread.CurrentThread.Join(prodleva);
                }
                else
                {
                    // A failed command ends the run; the remaining commands are not executed, and
                    // vykonat_Click then clears them.
                    this.Cursor = System.Windows.Forms.Cursors.Default;
                    return;//v pripade nedosazitelnosti dalsiho policka nebo nemoznosti vykonat krok
                }
             }
            this.Cursor = System.Windows.Forms.Cursors.Default;

         
        }
        /// <summary>
        /// Metoda pro načtení hry ze souboru
        /// </summary>
        /// <param name="sirka">Šířka plochy</param>
        /// <param name="vyska">Výška plochy</param>
        /// <param name="nazevSouboru">Jméno a umístění souboru k načtení</param>
        /// <returns>zda hru načíst nebo ne</returns>
        private bool NacistHry(int sirka, int vyska, string nazevSouboru)
        {
            // Loads a series through XmlReadWrite for a board of the given size; on failure the
            // message includes the reader's error text and the current series stays unchanged.
            int vysledek = 0;
            string chybovaHlaska = "";
            Urovne h=null;
            XmlReadWrite zapis = new XmlReadWrite();
            if (!zapis.Nacist(nazevSouboru,sirka, vyska,out h,out vysledek, out chybovaHlaska))
            {
                MessageBox.Show("Načtení ze souboru se nepodařilo. " + chybovaHlaska, "Chyba", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return false;
            }
            // On success the new series replaces the old one, restarts from its beginning and is
            // built on screen with the current control mode.
            hry = h;
            lblNazev.Text = "Název hry: " + hry.NazevSerie; 
            hry.Restart();
            NovaHra();
            NastaveniIU();
            return true;

        }

        private void FHlavni_Load(object sender, System.EventArgs e)
        {
            // All start-up work happens on Load, after the controls exist.
            InicializovatOkno();
        }

        /// <summary>
        /// Metoda pro inicializaci okna
        /// </summary>
        private void InicializovatOkno()
        {
               // The intro picture is brought in front of the empty board until a game is started.
               intro.Image = global::bludiste.Properties.Resources.intro;
                intro.BringToFront();
                this.BackColor = Color.FromArgb(219, 231, 255);
               hlMenu.BackColor = this.BackColor;

                // The ini file must be read first, because KontrolaSouboru tests the figure mode
                // that NacistIni sets.
                NacistIni();
                KontrolaSouboru();
                // 14 by 10 cells of 30 pixels give 420 by 300, the size of the plocha panel.
                rozmery = new Size(14, 10);
                hrana = 30;

                relativne = false;
                novaHraHra.Enabled = true;
                otevritSerii.InitialDirectory = Application.StartupPath;

                // default.xml next to the program is tried first, then a file dialog; if both fail
                // there is no series, so starting a game is disabled.
                if (!NacistHry(rozmery.Width, rozmery.Height, Application.StartupPath + Path.DirectorySeparatorChar + "default.xml"))
                {
                    if (!NacistZeSouboru())
                    {
                        novaHraHra.Enabled = false;
                    }
                }
        }
        /// <summary>
        /// Metoda, která kontroluje zda jsou všechny soubory na místě.
        /// </summary>
        /// <returns>Zda je v pořádku</returns>
        private bool KontrolaSouboru()
        {
            // Figure mode needs mravenec0.gif to mravenec3.gif, one per heading; the first missing
            // file switches back to arrow pictures.
            if (postavickaMravenec)
            {
                for (int i = 0; i < 4; i++)
                {

                    if (!File.Exists(Application.StartupPath + Path.DirectorySeparatorChar + "mravenec" + i.ToString() + ".gif"))
                    {
                        MessageBox.Show("Obrázek mravenec" + i.ToString() + ".gif nebyl nalezen. Místo obrázků postavičky se bude zobrazovat šipka.",
                            "Chyba", MessageBoxButtons.OK, MessageBoxIcon.Error);
                        postavickaMravenec = false;
                        return false;
                    }
                }
                return true;
            }
            else
            {
                return true;
            }
        }
        /// <summary>
        /// Načte inicializační soubor (umístěn tam kde executable) a zjišťuje hodnoty jednotlivých klíčů.
        /// Přečtené hodnoty pro další použití ukládá do globálních proměnných (ne lokálními).  
        /// Vyjímky jsou chytány zde a v případě poruchy se hodnoty načítají ze nastavení zadástávaného v kódu.
        /// </summary>
        private void NacistIni()
        {
            IniFile f = null;
            try
            {
                // The ini file has the executable's name with the .ini extension; a missing file
                // or any unreadable key throws into the catch below.
                string pathIni = Path.ChangeExtension(Application.ExecutablePath, ".ini");
                if (!File.Exists(pathIni)) { throw new Exception("Soubor " + Path.GetFileName(pathIni) + " nebyl nalezen."); }
                f = new IniFile(pathIni);

                bool hodnotaB;
                if (f.IniReadBool("Ovladani", "PovolitSipky", out hodnotaB))
                {
                    povolitSipky = hodnotaB;
                }
                else { throw new Exception("Ze sekce Ovládání z klíče PovolitSipky nelze přečíst hodnotu."); }

                if (f.IniReadBool("Ovladani", "VyzadovatDodrzeniMinKroku", out hodnotaB))
                {
                    vyzadovatMaloKroku = hodnotaB;
                }
                else { throw new Exception("Ze sekce Ovládání z klíče VyzadovatDodrzeniMinKroku nelze přečíst hodnotu."); }

                int hodnotaI = 0;
                // A negative step limit is rejected like an unreadable key; zero is allowed and
                // turns the limit off.
                if (f.IniReadInt("Ovladani", "MinimumKrokuNajednou", out hodnotaI)&&hodnotaI>=0)
                {
                    krokuNajednou = hodnotaI;
                } else { throw new Exception("Ze sekce Ovládání z klíče MinimumKrokuNajednou nelze přečíst hodnotu nebo je tato hodnota záporná."); }

                if (f.IniReadInt("Zobrazeni", "ProdlevaMeziKroky", out hodnotaI))
                {
                    prodleva = hodnotaI;
                }
                else { throw new Exception("Ze sekce Zobrazení z klíče ProdlevaMeziKroky nelze přečíst hodnotu."); }

                if (f.IniReadBool("Editor", "PovolitEditor", out hodnotaB)&&hodnotaI>=0)
                {
                    editorEditace.Enabled = hodnotaB;
                }
                else { throw new Exception("Ze sekce Ovládání z klíče PovolitEditor nelze přečíst hodnotu nebo je tato hodnota záporná."); }

                if (f.IniReadBool("Vzhled", "PostavickaMravenec", out hodnotaB))
                {
                    postavickaMravenec = hodnotaB;
                }
                else { throw new Exception("Ze sekce Vzhled z klíče PostavickaMravenec nelze přečíst hodnotu."); }
               
            }
            catch(Exception ex)
            {
                // Any failure replaces the settings with built-in defaults: arrow keys allowed, no
                // strict check, no step limit, editor enabled and a 500 ms delay. The figure mode
                // is not set here, so it keeps its value.
                MessageBox.Show("Z inicializačního souboru nešlo číst. " +
                    "" + "Nastavení byly nastaveny na defaultní hodnoty. Více informací o nápravě chyby najdete v nápovědě.\n" + ex.Message, "Chyba čtení", MessageBoxButtons.OK, MessageBoxIcon.Error);
                povolitSipky = true;
                vyzadovatMaloKroku = false;
                krokuNajednou = 0;
                editorEditace.Enabled = true;
                prodleva = 500;
            }
        }

        /// <summary>
        /// Vytvořit novou hru. 
        /// </summary>
        private void NovaHra()
        {
            // Removes the previous board and command buttons from the last index down, so
            // disposing a control, which drops it from the collection, does not shift the indexes
            // still to be visited.
            for (int i = pnlPrikazy.Controls.Count - 1; i >= 0; i--)
            {
                pnlPrikazy.Controls[i].Dispose();//odstranit obsah panelu
            }
            for (int i = plocha.Controls.Count - 1; i >= 0; i--)
            {
                plocha.Controls[i].Dispose();//odstranit obsah plochy
            }
            tlacitka = new List<int>();//resetovat seznam příkazů
            pismena = new List<Kvadrik>();//resetovat seznam pismen
            // hra is the current level object of the series; its moves are taken off the series
            // total before hra.Restart().
            hra = hry.NajdiAktualni();//vybrat aktualní úroveň
            hry.TahyCelkem -= hra.Tahy;
            hra.Restart();//restartovat hru

            // The figure control type depends on the mode: a PictureBox for the ant pictures or a
            // Kvadrik for the arrow pictures; ZmenitPozice casts it accordingly.
            if (postavickaMravenec)
            {
                panacek = new PictureBox();
            }
            else {
                panacek = new Kvadrik(hrana);
            }

            panacek.Height = hrana;
            panacek.Width = hrana;
            plocha.Controls.Add(panacek);

            // One wall tile is created per obstacle cell.
            foreach (Prekazka k in hra.Zabrany.GetVsePrekazky())
            {
                Kvadrik q = new Kvadrik(hrana);
                q.Left = k.X * hrana;
                q.Top = k.Y * hrana;
                q.Image = global::bludiste.Properties.Resources.zed;
                plocha.Controls.Add(q);
            }
            
            // Each letter gets a movable tile, kept in pismena, and a goal tile at its first
            // target, Cile[0], which is sent to the back so tiles and figure draw over it.
            foreach (Pismeno p in hra.Kvadriky.GetVsePismena())
            {
                Kvadrik k = new Kvadrik(hrana);
                k.Left = p.XPozice * hrana;
                k.Top = p.YPozice * hrana;
                k.Text = p.Obrazek.ToString();
                plocha.Controls.Add(k);
                k.BringToFront();
                pismena.Add(k);
                Kvadrik r = new Kvadrik(hrana);
                r.Left = p.Cile[0].X * hrana;
                r.Top = p.Cile[0].Y * hrana;
                r.Text = p.Obrazek.ToString();
                r.Image = bludiste.Properties.Resources.cil; 
                plocha.Controls.Add(r);
                r.SendToBack();

            }
            // The first redraw places everything and hides the password label; it is shown again
            // just below.
            ZmenitPozice();//zobrazit postavičku na správném místě
            lblHeslo.Visible = true;

            string heslo = "-";
            // A level without a password shows a dash.
            if (hra.Heslo != "") heslo = hra.Heslo;
            lblHeslo.Text = "Heslo úrovně: " + heslo;
            lblUroven.Text = "Úroveň  " +( hry.Uroven+1).ToString() + " z " + hry.VratVsechnyHry().Length.ToString();
            // Shows the same limit HraDohrana checks, e.g. MinKroku = 11 and krokuNajednou = 4
            // give a limit of 3 in absolute mode; the label is hidden in arrow mode or with the
            // limit off.
            if (!sipky && krokuNajednou > 0)
            {
                int krokuJedenKrok = krokuNajednou;
                if (relativne) krokuJedenKrok = Math.Max(1, krokuJedenKrok / 2);
                lblMaxTahy.Text = "Maximální doporučený počet tahů: " + (hra.MinKroku / krokuJedenKrok + 1);
                lblMaxTahy.Visible = true;
            }
            else
            {
                lblMaxTahy.Visible = false;
            }

            // In arrow-key mode the command buttons and queue are disabled, so only OnKeyDown
            // moves the figure.
            gbOvladani.Enabled = !sipky;
            gbPrikazy.Enabled = !sipky;
        }


        /// <summary>
        /// Čelem vpřed
        /// </summary>
        private void vpred_Click(object sender, System.EventArgs e)
        {
            // Appends the command code and draws just the new button, without rebuilding the
            // panel.
            tlacitka.Add(0);
            ObnovitPrikazy(false);
        }

        /// <summary>
        /// Kliknuto v pravo
        /// </summary>
        private void vpravo_Click(object sender, System.EventArgs e)
        {
            tlacitka.Add(1);
            ObnovitPrikazy(false);
        }

        /// <summary>
        /// Kliknout vzad
        /// </summary>
        private void vzad_Click(object sender, System.EventArgs e)
        {
            tlacitka.Add(2);
            ObnovitPrikazy(false);
        }

        /// <summary>
        /// Kliknouto vlevo
        /// </summary>
        private void vlevo_Click(object sender, System.EventArgs e)
        {
            tlacitka.Add(3);
            ObnovitPrikazy(false);
        }

        /// <summary>
        /// Změnit tlačítka na panelu příkazy
        /// </summary>
        /// <param name="smazat">Zda celý panel smazat</param>
        private void ObnovitPrikazy(bool smazat)
        {
            // Buttons are laid out left to right from (2, 2) with a 35-pixel pitch for 30-pixel
            // cells, wrapping once the next left edge would exceed the panel width minus one cell.
            int left = 2;
            int top = 2;
            if (smazat)
            {
                //opakované smazání
                for (int i = pnlPrikazy.Controls.Count - 1; i >= 0; i--)
                {
                    Control c = pnlPrikazy.Controls[i];
                    pnlPrikazy.Controls.Remove(c);
                    c.Dispose();
                }
                //opakované nakreslení
                for (int i = 0; i < tlacitka.Count; i++)
                {
                    VykresliTlacitko(ref top, ref left, i);
                }
            }
            else
            {
                //přidání posledního

                if (pnlPrikazy.Controls.Count > 0)
                {
                    // Append mode continues from the last button, using the same pitch and wrap
                    // rule as VykresliTlacitko. With a 657-pixel panel the wrap limit is 627, so
                    // 18 buttons fit per row.
                    Control c = pnlPrikazy.Controls[pnlPrikazy.Controls.Count - 1];
                    left = c.Left;
                    top = c.Top;
                    left += c.Width + 5;

                     if (left > pnlPrikazy.Width - hrana)
                    {
                        left = 2;
                        top += c.Height + 5;
                    }
                }
                // The new button's index is the current button count, which equals the index of
                // the command just appended.
                VykresliTlacitko(ref top, ref left, pnlPrikazy.Controls.Count);
            }
        }
        /// <summary>
        /// Vykreslí tlačítko
        /// </summary>
        /// <param name="top">Souřadnice y</param>
        /// <param name="left">Souřadnice x</param>
        /// <param name="index">Jeho index</param>
        private void VykresliTlacitko(ref int top,ref int left,int index)
        {
            string strA="";
            // Picture names are "sipka" plus the command code, with the "a" suffix for the
            // absolute set, the same naming NastaveniIU uses.
            if (!relativne)
            {
                strA = "a";
            }
            Button b = new Button();
            toolTip1.SetToolTip(b, "Odstranit");
            b.Cursor = System.Windows.Forms.Cursors.Hand;
            b.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            b.Size = new System.Drawing.Size(hrana, hrana);
            // The index stored in Name is read back by nove_Click to remove this command.
            b.Name = index.ToString();
            b.Click += new System.EventHandler(this.nove_Click);
            b.Image = (Image)bludiste.Properties.Resources.ResourceManager.GetObject("sipka" + tlacitka[index] + strA);
            b.BackColor = Color.FromArgb(255, 255, 192);
            b.Left = left;
            b.Top = top;
            //posun indexu vpravo o šířku tlačítka 
            left += (b.Width+5);
            // The caller receives the position for the next button through the ref parameters.
            if (left > pnlPrikazy.Width - hrana) {
                left = 2;
                top += (b.Height+5);
            
            }
            // The button is added after the last one, so panel control i matches tlacitka[i],
            // which Proved relies on.
            pnlPrikazy.Controls.Add(b);
           
        }
        /// <summary>
        /// Kliknuto na tlačítko v příkazech
        /// </summary>
        /// <param name="sender">Odesílatel</param>
        /// <param name="e">Agrument</param>
        private void nove_Click(object sender,System.EventArgs e)
        {
            try
            {
                Button btn = (Button)sender;
                // The Name holds the command index; a failed parse or removal only shows a
                // warning.
                int pozice = Int32.Parse(btn.Name);
                tlacitka.RemoveAt(pozice);//odstranění z příkazu

            }
            catch (Exception ex)
            {
                MessageBox.Show("Došlo k neočekávané chybě.\n" + ex.Message, "Chyba", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
            // Redraws everything so the remaining buttons get fresh names matching their shifted
            // indexes.
            ObnovitPrikazy(true);
        }
        /// <summary>
        /// Stisknutí klávesy - pouze šipka
        /// </summary>
        /// <param name="e">Argument</param>
        protected override void OnKeyDown(KeyEventArgs e)
        {
            // Keys are ignored before any level is loaded, after the current level is finished,
            // outside arrow-key mode and while the intro or winner screen is shown.
            if (hra == null|| hra.Dohrano() || !sipky || intro.Visible)
                return;
            // Up, Right, Down and Left map to codes 0 to 3; other keys leave -1 and do nothing.
            int smer=-1;
            if (e.KeyCode == Keys.Up)
            {
                smer = 0;
            }
            else if (e.KeyCode == Keys.Right)
            {
                smer = 1;
            }
            else if (e.KeyCode == Keys.Down)
            {
                smer = 2;
            }
            else if (e.KeyCode == Keys.Left)
            {
                smer = 3;
            }
            if (smer >= 0)
            {
                // Each arrow key counts as a move before the command runs, so a blocked step costs
                // two moves including the wall penalty.
                hra.ZvysPocetTahu();
                hry.TahyCelkem++;
                ProvedJedenPrikaz(smer);
            }
        }
        /// <summary>
        /// klikněte na restartovat hru
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void restartovatHra_Click(object sender, EventArgs e)
        {

            // Rebuilds the current level from scratch, with the same control mode and series.
            NovaHra();//restartovat hru je vlastně
        }
        /// <summary>
        /// klikněte na konec hry
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void konecHra_Click(object sender, EventArgs e)
        {
            Close();//ukončit program
        }

        private void novaHraHra_Click(object sender, EventArgs e)
        {
                // false means a cancelled dialog leaves the current screen as it is.
                VytvoritHruSNastavenim(false);
        }

        /// <summary>
        /// vytvořit hru a uložit informace
        /// </summary>
        /// <param name="zmenaSerie">Zda jde o změnu série</param>
        private void VytvoritHruSNastavenim(bool zmenaSerie)
        {
            // The settings dialog gets the series and whether arrow keys are allowed; its OK
            // result supplies the control mode and password.
            FNastaveni f = new FNastaveni();
            f.NastaveniOkna(hry, povolitSipky);
            if (f.ShowDialog() != DialogResult.OK)
            {
                // After a new file was loaded, cancelling returns to the intro screen with restart
                // disabled, even though the loaded series is kept.
                if (zmenaSerie)
                {
                    novaHraHra.Enabled = true;
                    restartovatHra.Enabled = false;
                    novaHraHra.Text = "&Hra...";
                    intro.Image = global::bludiste.Properties.Resources.intro;
                    BackColor = Color.FromArgb(219, 231, 255);
                    hlMenu.BackColor = this.BackColor;
                    intro.Visible = true;
                }
                return;
            }
            else
            {
                // Confirming leaves the intro and winner screens, enables restart and renames the
                // menu item.
                restartovatHra.Enabled = true;
                novaHraHra.Text = "&Hra znovu...";
                intro.Visible = false;
                intro.Image = null;
                pnlVitez.Visible = false;
                BackColor = Color.FromArgb(237, 243, 255);
                hlMenu.BackColor = this.BackColor;
                string heslo = "";
                // The series restarts before the password is applied, so a valid password can set
                // a later starting level.
                hry.Restart();
                f.Ovladani(out sipky, out relativne, out heslo);
                if (heslo != "")
                {
                    hry.UrovenPodleHesla(heslo);//urovně může začínat od určité hry
                }
                NovaHra();
                NastaveniIU();
            }
        }

        /// <summary>
        /// podle toho jestli jsou šípky a absolutní vykreslení
        /// </summary>
        private void NastaveniIU()
        {
            // Enables the command controls only in command mode, as NovaHra also does.
            if (sipky)
            {
                gbOvladani.Enabled = false;
                gbPrikazy.Enabled = false;
            }
            else {
                gbOvladani.Enabled = true;
                gbPrikazy.Enabled = true;
            
            }
            string strA = "";
            if (!relativne)
            {
                strA = "a";
            }

            // The direction buttons show the relative picture set, or the absolute set with the
            // "a" suffix, matching the command buttons in the queue.
            vpred.Image  = (Image) bludiste.Properties.Resources.ResourceManager.GetObject("sipka0" + strA);
            vpravo.Image = (Image) bludiste.Properties.Resources.ResourceManager.GetObject("sipka1" + strA);
            vzad.Image   = (Image) bludiste.Properties.Resources.ResourceManager.GetObject("sipka2" + strA);
            vlevo.Image  = (Image) bludiste.Properties.Resources.ResourceManager.GetObject("sipka3" + strA);
            // Tooltips follow the meaning of the codes in ProvedJedenPrikaz: turns and a step in
            // relative mode, moves in the four screen directions in absolute mode.
            if (relativne)
            {
                toolTip1.SetToolTip(vpred, "Krok");
                toolTip1.SetToolTip(vpravo, "Vpravo v bok");
                toolTip1.SetToolTip(vzad, "Čelem vzad");
                toolTip1.SetToolTip(vlevo, "Vlevo v bok");
            }
            else {
                toolTip1.SetToolTip(vpred, "Krok nahoru");
                toolTip1.SetToolTip(vpravo, "Krok dopravo");
                toolTip1.SetToolTip(vzad, "Krok dolů");
                toolTip1.SetToolTip(vlevo, "Krok doleva");
            
            }
        }

        private void nacistHra_Click(object sender, EventArgs e)
        {

            // Only a successfully loaded file leads to the settings dialog, in series-change mode.
            if (NacistZeSouboru())
            {
                VytvoritHruSNastavenim(true);
            }
        }
        
        /// <summary>
        /// Načíst ze souboru pomocí okna s výběrem umístění souboru
        /// </summary>
        /// <returns>zda úroveň načtena</returns>
        private bool NacistZeSouboru()
        {
            if (otevritSerii.ShowDialog()==DialogResult.OK)
            {
                // Uses the fixed board size, so loaded levels must fit 14 by 10.
                return NacistHry(rozmery.Width,rozmery.Height,otevritSerii.FileName);
            }
            return false;
        }

        private void editorEditace_Click(object sender, EventArgs e)
        {
           
            SpustitEditor();
        }
        /// <summary>
        /// Spustí editor
        /// </summary>
        private void SpustitEditor()
        {
            // Nothing opens unless the selection dialog returns OK.
            FVytvorit v = new FVytvorit();
            if (v.ShowDialog() != DialogResult.OK)
            {
                return;//pokud v okně nestiskl ok tak nespouštět editor
            }
            string adresa="";
            string nazev = "";
            // A VybranVzor result above zero opens the editor on the chosen file, and 2 marks it
            // as a new series; zero starts without a file.
            int vzor = v.VybranVzor(out adresa,out nazev);
            bool editovat = false;
            bool novaSerie=false;
            if (vzor > 0) editovat = true;
            if (vzor == 2) novaSerie = true;
          
            
            FEditor okno = new FEditor();
            // The editor gets the same board size and cell size as the game.
            okno.NacistInfo(rozmery.Width, rozmery.Height,hrana,editovat,adresa,nazev,novaSerie);
            okno.ShowDialog();
        }

        private void napovedaOProgramu_Click(object sender, EventArgs e)
        {
            FOProgramu f = new FOProgramu();
            f.ShowDialog();
        }

        private void napovedaPrirucka_Click(object sender, EventArgs e)
        {
            // The manual is expected as tutorial.pdf in the program folder; a missing file is
            // thrown into the catch, which shows one message for every failure.
            string p = Application.StartupPath + Path.DirectorySeparatorChar + "tutorial.pdf";
            try
            {
                if (!File.Exists(p)) { throw new Exception(); }
                System.Diagnostics.Process proces = new System.Diagnostics.Process();
                proces.StartInfo.FileName = p;
                // Mono on Linux hands no document to its file association, so xdg-open opens it.
                if (Environment.OSVersion.Platform == PlatformID.Unix) { proces.StartInfo.FileName = "xdg-open"; proces.StartInfo.Arguments = "\"" + p + "\""; }
                proces.Start();
                // Only the Process object is released; the started viewer keeps running.
                proces.Dispose();
            }
            catch { MessageBox.Show("Tutoriál k programu nebyl nalezen. Zkuste jej spustit ručně", "Nápověda", MessageBoxButtons.OK, MessageBoxIcon.Warning); }
            
        }
    


    }
}
