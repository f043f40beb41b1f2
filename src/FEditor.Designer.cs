namespace bludiste
{
    partial class FEditor
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FEditor));
            this.gbNovaHra = new System.Windows.Forms.GroupBox();
            this.boxUroven = new System.Windows.Forms.NumericUpDown();
            this.lblHelp = new System.Windows.Forms.Label();
            this.btnStorno = new System.Windows.Forms.Button();
            this.btnHotovo = new System.Windows.Forms.Button();
            this.lblHlaska = new System.Windows.Forms.Label();
            this.boxText = new System.Windows.Forms.TextBox();
            this.btnVytvorit = new System.Windows.Forms.Button();
            this.lblSlovo = new System.Windows.Forms.Label();
            this.boxHeslo = new System.Windows.Forms.TextBox();
            this.lblHeslo = new System.Windows.Forms.Label();
            this.lblUroven = new System.Windows.Forms.Label();
            this.tbNazev = new System.Windows.Forms.TextBox();
            this.lblNazev = new System.Windows.Forms.Label();
            this.plocha = new System.Windows.Forms.Panel();
            this.gbSerie = new System.Windows.Forms.GroupBox();
            this.btnZavrit = new System.Windows.Forms.Button();
            this.btnUlozit = new System.Windows.Forms.Button();
            this.boxPocetUrovni = new System.Windows.Forms.TextBox();
            this.lblPocetUrovni = new System.Windows.Forms.Label();
            this.ulozitSerii = new System.Windows.Forms.SaveFileDialog();
            this.tcEditace = new System.Windows.Forms.TabControl();
            this.tpEditace = new System.Windows.Forms.TabPage();
            this.gbEditaceUrovni = new System.Windows.Forms.GroupBox();
            this.btnSeradit = new System.Windows.Forms.Button();
            this.lblTahuKDokonceni = new System.Windows.Forms.Label();
            this.udNovaPozice = new System.Windows.Forms.NumericUpDown();
            this.lblNovaPozice = new System.Windows.Forms.Label();
            this.lblZmenitPozici = new System.Windows.Forms.Label();
            this.btnZmenitIndex = new System.Windows.Forms.Button();
            this.lblOdebrat = new System.Windows.Forms.Label();
            this.lblZobrazit = new System.Windows.Forms.Label();
            this.btnOdebrat = new System.Windows.Forms.Button();
            this.btnZobrazit = new System.Windows.Forms.Button();
            this.upEditovanaUroven = new System.Windows.Forms.NumericUpDown();
            this.lblAktualni = new System.Windows.Forms.Label();
            this.tpNovaHra = new System.Windows.Forms.TabPage();
            this.lblEditor = new System.Windows.Forms.Label();
            this.epChyba = new System.Windows.Forms.ErrorProvider(this.components);
            this.gbNovaHra.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.boxUroven)).BeginInit();
            this.gbSerie.SuspendLayout();
            this.tcEditace.SuspendLayout();
            this.tpEditace.SuspendLayout();
            this.gbEditaceUrovni.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.udNovaPozice)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.upEditovanaUroven)).BeginInit();
            this.tpNovaHra.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.epChyba)).BeginInit();
            this.SuspendLayout();
            // 
            // gbNovaHra
            // 
            this.gbNovaHra.Controls.Add(this.boxUroven);
            this.gbNovaHra.Controls.Add(this.lblHelp);
            this.gbNovaHra.Controls.Add(this.btnStorno);
            this.gbNovaHra.Controls.Add(this.btnHotovo);
            this.gbNovaHra.Controls.Add(this.lblHlaska);
            this.gbNovaHra.Controls.Add(this.boxText);
            this.gbNovaHra.Controls.Add(this.btnVytvorit);
            this.gbNovaHra.Controls.Add(this.lblSlovo);
            this.gbNovaHra.Controls.Add(this.boxHeslo);
            this.gbNovaHra.Controls.Add(this.lblHeslo);
            this.gbNovaHra.Controls.Add(this.lblUroven);
            this.gbNovaHra.Location = new System.Drawing.Point(6, 6);
            this.gbNovaHra.Name = "gbNovaHra";
            this.gbNovaHra.Size = new System.Drawing.Size(229, 419);
            this.gbNovaHra.TabIndex = 16;
            this.gbNovaHra.TabStop = false;
            this.gbNovaHra.Text = "Přidat úroveň";
            // 
            // boxUroven
            // 
            this.boxUroven.Location = new System.Drawing.Point(80, 29);
            this.boxUroven.Minimum = new decimal(new int[] { 1, 0, 0, 0 });
            this.boxUroven.Name = "boxUroven";
            this.boxUroven.Size = new System.Drawing.Size(56, 20);
            this.boxUroven.TabIndex = 0;
            this.boxUroven.Value = new decimal(new int[] { 1, 0, 0, 0 });
            // 
            // lblHelp
            // 
            this.lblHelp.AutoSize = true;
            this.lblHelp.Location = new System.Drawing.Point(6, 265);
            this.lblHelp.Name = "lblHelp";
            this.lblHelp.Size = new System.Drawing.Size(211, 104);
            this.lblHelp.TabIndex = 20;
            this.lblHelp.Text = resources.GetString("lblHelp.Text");
            // 
            // btnStorno
            // 
            this.btnStorno.Location = new System.Drawing.Point(123, 388);
            this.btnStorno.Name = "btnStorno";
            this.btnStorno.Size = new System.Drawing.Size(85, 23);
            this.btnStorno.TabIndex = 5;
            this.btnStorno.Text = "Zrušit";
            this.btnStorno.UseVisualStyleBackColor = true;
            this.btnStorno.Click += new System.EventHandler(this.btnStorno_Click);
            // 
            // btnHotovo
            // 
            this.btnHotovo.Location = new System.Drawing.Point(22, 388);
            this.btnHotovo.Name = "btnHotovo";
            this.btnHotovo.Size = new System.Drawing.Size(85, 23);
            this.btnHotovo.TabIndex = 4;
            this.btnHotovo.Text = "Hotovo";
            this.btnHotovo.UseVisualStyleBackColor = true;
            this.btnHotovo.Click += new System.EventHandler(this.btnHotovo_Click);
            // 
            // lblHlaska
            // 
            this.lblHlaska.AutoSize = true;
            this.lblHlaska.Location = new System.Drawing.Point(6, 193);
            this.lblHlaska.Name = "lblHlaska";
            this.lblHlaska.Size = new System.Drawing.Size(38, 13);
            this.lblHlaska.TabIndex = 17;
            this.lblHlaska.Text = "hlaska";
            // 
            // boxText
            // 
            this.boxText.Location = new System.Drawing.Point(51, 107);
            this.boxText.MaxLength = 10;
            this.boxText.Name = "boxText";
            this.boxText.Size = new System.Drawing.Size(85, 20);
            this.boxText.TabIndex = 2;
            // 
            // btnVytvorit
            // 
            this.btnVytvorit.Location = new System.Drawing.Point(66, 143);
            this.btnVytvorit.Name = "btnVytvorit";
            this.btnVytvorit.Size = new System.Drawing.Size(105, 23);
            this.btnVytvorit.TabIndex = 3;
            this.btnVytvorit.Text = "Vytvořit úroveň";
            this.btnVytvorit.UseVisualStyleBackColor = true;
            this.btnVytvorit.Click += new System.EventHandler(this.btnVytvorit_Click);
            // 
            // lblSlovo
            // 
            this.lblSlovo.AutoSize = true;
            this.lblSlovo.Location = new System.Drawing.Point(8, 91);
            this.lblSlovo.Name = "lblSlovo";
            this.lblSlovo.Size = new System.Drawing.Size(135, 13);
            this.lblSlovo.TabIndex = 1;
            this.lblSlovo.Text = "Text sestavovaný v úrovni:";
            // 
            // boxHeslo
            // 
            this.boxHeslo.Location = new System.Drawing.Point(80, 55);
            this.boxHeslo.MaxLength = 20;
            this.boxHeslo.Name = "boxHeslo";
            this.boxHeslo.Size = new System.Drawing.Size(118, 20);
            this.boxHeslo.TabIndex = 1;
            // 
            // lblHeslo
            // 
            this.lblHeslo.AutoSize = true;
            this.lblHeslo.Location = new System.Drawing.Point(6, 58);
            this.lblHeslo.Name = "lblHeslo";
            this.lblHeslo.Size = new System.Drawing.Size(37, 13);
            this.lblHeslo.TabIndex = 11;
            this.lblHeslo.Text = "Heslo:";
            // 
            // lblUroven
            // 
            this.lblUroven.AutoSize = true;
            this.lblUroven.Location = new System.Drawing.Point(6, 32);
            this.lblUroven.Name = "lblUroven";
            this.lblUroven.Size = new System.Drawing.Size(45, 13);
            this.lblUroven.TabIndex = 9;
            this.lblUroven.Text = "Úroveň:";
            // 
            // tbNazev
            // 
            this.tbNazev.Location = new System.Drawing.Point(95, 25);
            this.tbNazev.MaxLength = 45;
            this.tbNazev.Name = "tbNazev";
            this.tbNazev.Size = new System.Drawing.Size(147, 20);
            this.tbNazev.TabIndex = 0;
            // 
            // lblNazev
            // 
            this.lblNazev.AutoSize = true;
            this.lblNazev.Location = new System.Drawing.Point(19, 28);
            this.lblNazev.Name = "lblNazev";
            this.lblNazev.Size = new System.Drawing.Size(58, 13);
            this.lblNazev.TabIndex = 12;
            this.lblNazev.Text = "Název hry:";
            // 
            // plocha
            // 
            this.plocha.BackColor = System.Drawing.Color.AliceBlue;
            this.plocha.Location = new System.Drawing.Point(10, 40);
            this.plocha.Name = "plocha";
            this.plocha.Size = new System.Drawing.Size(420, 300);
            this.plocha.TabIndex = 13;
            // 
            // gbSerie
            // 
            this.gbSerie.Controls.Add(this.btnZavrit);
            this.gbSerie.Controls.Add(this.btnUlozit);
            this.gbSerie.Controls.Add(this.boxPocetUrovni);
            this.gbSerie.Controls.Add(this.lblPocetUrovni);
            this.gbSerie.Controls.Add(this.lblNazev);
            this.gbSerie.Controls.Add(this.tbNazev);
            this.gbSerie.Location = new System.Drawing.Point(12, 346);
            this.gbSerie.Name = "gbSerie";
            this.gbSerie.Size = new System.Drawing.Size(418, 151);
            this.gbSerie.TabIndex = 1;
            this.gbSerie.TabStop = false;
            this.gbSerie.Text = "Hra";
            // 
            // btnZavrit
            // 
            this.btnZavrit.Location = new System.Drawing.Point(214, 110);
            this.btnZavrit.Name = "btnZavrit";
            this.btnZavrit.Size = new System.Drawing.Size(75, 23);
            this.btnZavrit.TabIndex = 2;
            this.btnZavrit.Text = "Zavřít";
            this.btnZavrit.UseVisualStyleBackColor = true;
            this.btnZavrit.Click += new System.EventHandler(this.btnZavrit_Click);
            // 
            // btnUlozit
            // 
            this.btnUlozit.Location = new System.Drawing.Point(111, 110);
            this.btnUlozit.Name = "btnUlozit";
            this.btnUlozit.Size = new System.Drawing.Size(75, 23);
            this.btnUlozit.TabIndex = 1;
            this.btnUlozit.Text = "Uložit";
            this.btnUlozit.UseVisualStyleBackColor = true;
            this.btnUlozit.Click += new System.EventHandler(this.btnUlozit_Click);
            // 
            // boxPocetUrovni
            // 
            this.boxPocetUrovni.Location = new System.Drawing.Point(95, 51);
            this.boxPocetUrovni.Name = "boxPocetUrovni";
            this.boxPocetUrovni.ReadOnly = true;
            this.boxPocetUrovni.Size = new System.Drawing.Size(147, 20);
            this.boxPocetUrovni.TabIndex = 22;
            this.boxPocetUrovni.TabStop = false;
            // 
            // lblPocetUrovni
            // 
            this.lblPocetUrovni.AutoSize = true;
            this.lblPocetUrovni.Location = new System.Drawing.Point(17, 54);
            this.lblPocetUrovni.Name = "lblPocetUrovni";
            this.lblPocetUrovni.Size = new System.Drawing.Size(72, 13);
            this.lblPocetUrovni.TabIndex = 21;
            this.lblPocetUrovni.Text = "Počet úrovní:";
            // 
            // ulozitSerii
            // 
            this.ulozitSerii.DefaultExt = "xml";
            this.ulozitSerii.Filter = "Soubory xml|*.xml|Všechny soubory|*.*";
            this.ulozitSerii.Title = "Uložit hru";
            // 
            // tcEditace
            // 
            this.tcEditace.Controls.Add(this.tpEditace);
            this.tcEditace.Controls.Add(this.tpNovaHra);
            this.tcEditace.Location = new System.Drawing.Point(436, 40);
            this.tcEditace.Name = "tcEditace";
            this.tcEditace.SelectedIndex = 0;
            this.tcEditace.Size = new System.Drawing.Size(250, 457);
            this.tcEditace.TabIndex = 0;
            // 
            // tpEditace
            // 
            this.tpEditace.BackColor = System.Drawing.Color.Transparent;
            this.tpEditace.Controls.Add(this.gbEditaceUrovni);
            this.tpEditace.Location = new System.Drawing.Point(4, 22);
            this.tpEditace.Name = "tpEditace";
            this.tpEditace.Padding = new System.Windows.Forms.Padding(3);
            this.tpEditace.Size = new System.Drawing.Size(242, 431);
            this.tpEditace.TabIndex = 0;
            this.tpEditace.Text = "Editace hry";
            this.tpEditace.UseVisualStyleBackColor = true;
            // 
            // gbEditaceUrovni
            // 
            this.gbEditaceUrovni.Controls.Add(this.btnSeradit);
            this.gbEditaceUrovni.Controls.Add(this.lblTahuKDokonceni);
            this.gbEditaceUrovni.Controls.Add(this.udNovaPozice);
            this.gbEditaceUrovni.Controls.Add(this.lblNovaPozice);
            this.gbEditaceUrovni.Controls.Add(this.lblZmenitPozici);
            this.gbEditaceUrovni.Controls.Add(this.btnZmenitIndex);
            this.gbEditaceUrovni.Controls.Add(this.lblOdebrat);
            this.gbEditaceUrovni.Controls.Add(this.lblZobrazit);
            this.gbEditaceUrovni.Controls.Add(this.btnOdebrat);
            this.gbEditaceUrovni.Controls.Add(this.btnZobrazit);
            this.gbEditaceUrovni.Controls.Add(this.upEditovanaUroven);
            this.gbEditaceUrovni.Controls.Add(this.lblAktualni);
            this.gbEditaceUrovni.Location = new System.Drawing.Point(7, 6);
            this.gbEditaceUrovni.Name = "gbEditaceUrovni";
            this.gbEditaceUrovni.Size = new System.Drawing.Size(229, 419);
            this.gbEditaceUrovni.TabIndex = 17;
            this.gbEditaceUrovni.TabStop = false;
            this.gbEditaceUrovni.Text = "Editace hry";
            // 
            // btnSeradit
            // 
            this.btnSeradit.Location = new System.Drawing.Point(19, 322);
            this.btnSeradit.Name = "btnSeradit";
            this.btnSeradit.Size = new System.Drawing.Size(187, 23);
            this.btnSeradit.TabIndex = 5;
            this.btnSeradit.Text = "Seřadit úrovně podle náročnosti";
            this.btnSeradit.UseVisualStyleBackColor = true;
            this.btnSeradit.Click += new System.EventHandler(this.btnSeradit_Click);
            // 
            // lblTahuKDokonceni
            // 
            this.lblTahuKDokonceni.AutoSize = true;
            this.lblTahuKDokonceni.Location = new System.Drawing.Point(16, 259);
            this.lblTahuKDokonceni.Name = "lblTahuKDokonceni";
            this.lblTahuKDokonceni.Size = new System.Drawing.Size(126, 13);
            this.lblTahuKDokonceni.TabIndex = 30;
            this.lblTahuKDokonceni.Text = "Počet tahů k dokončení:";
            // 
            // udNovaPozice
            // 
            this.udNovaPozice.Location = new System.Drawing.Point(106, 167);
            this.udNovaPozice.Minimum = new decimal(new int[] { 1, 0, 0, 0 });
            this.udNovaPozice.Name = "udNovaPozice";
            this.udNovaPozice.Size = new System.Drawing.Size(56, 20);
            this.udNovaPozice.TabIndex = 3;
            this.udNovaPozice.Value = new decimal(new int[] { 1, 0, 0, 0 });
            // 
            // lblNovaPozice
            // 
            this.lblNovaPozice.AutoSize = true;
            this.lblNovaPozice.Location = new System.Drawing.Point(30, 169);
            this.lblNovaPozice.Name = "lblNovaPozice";
            this.lblNovaPozice.Size = new System.Drawing.Size(70, 13);
            this.lblNovaPozice.TabIndex = 28;
            this.lblNovaPozice.Text = "Nová pozice:";
            // 
            // lblZmenitPozici
            // 
            this.lblZmenitPozici.AutoSize = true;
            this.lblZmenitPozici.Location = new System.Drawing.Point(16, 147);
            this.lblZmenitPozici.Name = "lblZmenitPozici";
            this.lblZmenitPozici.Size = new System.Drawing.Size(108, 13);
            this.lblZmenitPozici.TabIndex = 27;
            this.lblZmenitPozici.Text = "Změnit pozici úrovně:";
            // 
            // btnZmenitIndex
            // 
            this.btnZmenitIndex.Location = new System.Drawing.Point(106, 193);
            this.btnZmenitIndex.Name = "btnZmenitIndex";
            this.btnZmenitIndex.Size = new System.Drawing.Size(75, 23);
            this.btnZmenitIndex.TabIndex = 4;
            this.btnZmenitIndex.Text = "Změnit";
            this.btnZmenitIndex.UseVisualStyleBackColor = true;
            this.btnZmenitIndex.Click += new System.EventHandler(this.btnZmenitIndex_Click);
            // 
            // lblOdebrat
            // 
            this.lblOdebrat.AutoSize = true;
            this.lblOdebrat.Location = new System.Drawing.Point(16, 107);
            this.lblOdebrat.Name = "lblOdebrat";
            this.lblOdebrat.Size = new System.Drawing.Size(84, 13);
            this.lblOdebrat.TabIndex = 25;
            this.lblOdebrat.Text = "Odebrat úroveň:";
            // 
            // lblZobrazit
            // 
            this.lblZobrazit.AutoSize = true;
            this.lblZobrazit.Location = new System.Drawing.Point(16, 78);
            this.lblZobrazit.Name = "lblZobrazit";
            this.lblZobrazit.Size = new System.Drawing.Size(84, 13);
            this.lblZobrazit.TabIndex = 24;
            this.lblZobrazit.Text = "Zobrazit úroveň:";
            // 
            // btnOdebrat
            // 
            this.btnOdebrat.Location = new System.Drawing.Point(106, 102);
            this.btnOdebrat.Name = "btnOdebrat";
            this.btnOdebrat.Size = new System.Drawing.Size(75, 23);
            this.btnOdebrat.TabIndex = 2;
            this.btnOdebrat.Text = "Odebrat";
            this.btnOdebrat.UseVisualStyleBackColor = true;
            this.btnOdebrat.Click += new System.EventHandler(this.btnOdebrat_Click);
            // 
            // btnZobrazit
            // 
            this.btnZobrazit.Location = new System.Drawing.Point(106, 73);
            this.btnZobrazit.Name = "btnZobrazit";
            this.btnZobrazit.Size = new System.Drawing.Size(75, 23);
            this.btnZobrazit.TabIndex = 1;
            this.btnZobrazit.Text = "Zobrazit";
            this.btnZobrazit.UseVisualStyleBackColor = true;
            this.btnZobrazit.Click += new System.EventHandler(this.btnZobrazit_Click);
            // 
            // upEditovanaUroven
            // 
            this.upEditovanaUroven.Location = new System.Drawing.Point(106, 30);
            this.upEditovanaUroven.Minimum = new decimal(new int[] { 1, 0, 0, 0 });
            this.upEditovanaUroven.Name = "upEditovanaUroven";
            this.upEditovanaUroven.Size = new System.Drawing.Size(56, 20);
            this.upEditovanaUroven.TabIndex = 0;
            this.upEditovanaUroven.Value = new decimal(new int[] { 1, 0, 0, 0 });
            // 
            // lblAktualni
            // 
            this.lblAktualni.AutoSize = true;
            this.lblAktualni.Location = new System.Drawing.Point(6, 32);
            this.lblAktualni.Name = "lblAktualni";
            this.lblAktualni.Size = new System.Drawing.Size(94, 13);
            this.lblAktualni.TabIndex = 9;
            this.lblAktualni.Text = "Editovaná úroveň:";
            // 
            // tpNovaHra
            // 
            this.tpNovaHra.BackColor = System.Drawing.Color.Transparent;
            this.tpNovaHra.Controls.Add(this.gbNovaHra);
            this.tpNovaHra.Location = new System.Drawing.Point(4, 22);
            this.tpNovaHra.Name = "tpNovaHra";
            this.tpNovaHra.Padding = new System.Windows.Forms.Padding(3);
            this.tpNovaHra.Size = new System.Drawing.Size(242, 431);
            this.tpNovaHra.TabIndex = 1;
            this.tpNovaHra.Text = "Přidat úroveň";
            this.tpNovaHra.UseVisualStyleBackColor = true;
            // 
            // lblEditor
            // 
            this.lblEditor.AutoSize = true;
            this.lblEditor.Font = new System.Drawing.Font("Times New Roman", 15.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.lblEditor.Location = new System.Drawing.Point(258, 7);
            this.lblEditor.Name = "lblEditor";
            this.lblEditor.Size = new System.Drawing.Size(94, 23);
            this.lblEditor.TabIndex = 19;
            this.lblEditor.Text = "Editor hry";
            // 
            // epChyba
            // 
            this.epChyba.ContainerControl = this;
            // 
            // FEditor
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(692, 508);
            this.Controls.Add(this.lblEditor);
            this.Controls.Add(this.tcEditace);
            this.Controls.Add(this.gbSerie);
            this.Controls.Add(this.plocha);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FEditor";
            this.ShowInTaskbar = false;
            this.Text = "Editor úrovní";
            this.Load += new System.EventHandler(this.FEditor_Load);
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.FEditor_FormClosing);
            this.gbNovaHra.ResumeLayout(false);
            this.gbNovaHra.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.boxUroven)).EndInit();
            this.gbSerie.ResumeLayout(false);
            this.gbSerie.PerformLayout();
            this.tcEditace.ResumeLayout(false);
            this.tpEditace.ResumeLayout(false);
            this.gbEditaceUrovni.ResumeLayout(false);
            this.gbEditaceUrovni.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.udNovaPozice)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.upEditovanaUroven)).EndInit();
            this.tpNovaHra.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.epChyba)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.GroupBox gbNovaHra;
        private System.Windows.Forms.Label lblNazev;
        private System.Windows.Forms.Label lblHeslo;
        private System.Windows.Forms.Label lblUroven;
        private System.Windows.Forms.Panel plocha;
        private System.Windows.Forms.Button btnVytvorit;
        private System.Windows.Forms.TextBox boxHeslo;
        private System.Windows.Forms.TextBox tbNazev;
        private System.Windows.Forms.TextBox boxText;
        private System.Windows.Forms.Label lblSlovo;
        private System.Windows.Forms.Label lblHlaska;
        private System.Windows.Forms.Label lblHelp;
        private System.Windows.Forms.Button btnStorno;
        private System.Windows.Forms.Button btnHotovo;
        private System.Windows.Forms.GroupBox gbSerie;
        private System.Windows.Forms.Button btnZavrit;
        private System.Windows.Forms.Button btnUlozit;
        private System.Windows.Forms.TextBox boxPocetUrovni;
        private System.Windows.Forms.Label lblPocetUrovni;
        private System.Windows.Forms.SaveFileDialog ulozitSerii;
        private System.Windows.Forms.TabControl tcEditace;
        private System.Windows.Forms.TabPage tpEditace;
        private System.Windows.Forms.TabPage tpNovaHra;
        private System.Windows.Forms.NumericUpDown boxUroven;
        private System.Windows.Forms.GroupBox gbEditaceUrovni;
        private System.Windows.Forms.Button btnOdebrat;
        private System.Windows.Forms.Button btnZobrazit;
        private System.Windows.Forms.NumericUpDown upEditovanaUroven;
        private System.Windows.Forms.Label lblAktualni;
        private System.Windows.Forms.Label lblEditor;
        private System.Windows.Forms.Label lblZmenitPozici;
        private System.Windows.Forms.Button btnZmenitIndex;
        private System.Windows.Forms.Label lblOdebrat;
        private System.Windows.Forms.Label lblZobrazit;
        private System.Windows.Forms.NumericUpDown udNovaPozice;
        private System.Windows.Forms.Label lblNovaPozice;
        private System.Windows.Forms.Button btnSeradit;
        private System.Windows.Forms.Label lblTahuKDokonceni;
        private System.Windows.Forms.ErrorProvider epChyba;
    }
}
