/*
 * A modal dialog that collects the game settings: arrow-key or code control, absolute or relative
 * orientation, and whether to start at the first level or continue from a level named by a
 * password. The caller first calls NastaveniOkna to supply the Urovne object and say whether arrow
 * keys are allowed, then shows the dialog. On OK, ProvestZmeny validates any password through
 * Urovne.JeHeslo and copies the choices into private fields. The caller then reads those fields
 * through Ovladani.
 */
namespace bludiste {
    using System;
    using System.ComponentModel;
    using System.Drawing;
    using System.Windows.Forms;
    
    
    public class FNastaveni : System.Windows.Forms.Form {
        
        private System.ComponentModel.IContainer components;
        
        private System.Windows.Forms.Label lblNovaHra;

        private System.Windows.Forms.GroupBox gbOvladani;

        private System.Windows.Forms.RadioButton rbKod;

        private System.Windows.Forms.RadioButton rbSipky;

        private System.Windows.Forms.Button btnOk;

        private System.Windows.Forms.Button btnStorno;

        private System.Windows.Forms.GroupBox gbOrientace;

        private System.Windows.Forms.RadioButton rbRelativne;

        private System.Windows.Forms.RadioButton rbAbsolutne;

        private System.Windows.Forms.GroupBox gbPocatekHry;

        private System.Windows.Forms.Label lblHeslo;

        private System.Windows.Forms.TextBox tbHeslo;

        private System.Windows.Forms.RadioButton rbPokracovat;

        private System.Windows.Forms.RadioButton rbNovaHra;

        private System.Windows.Forms.ErrorProvider epChyba;

        /// <summary>
        /// Written only by ProvestZmeny, so it keeps its previous value if the user cancels.
        /// </summary>
        private bool sipkami;

        private bool relativne;

        private string heslo;

        /// <summary>
        /// ProvestZmeny calls JeHeslo on this object when the continue option is chosen, so
        /// NastaveniOkna must run before the dialog is confirmed.
        /// </summary>
        private Urovne hry;
        
        protected override void Dispose(bool disposing) {
            if ((disposing && (components != null))) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        
        [System.Diagnostics.DebuggerStepThrough()]
        private void InitializeComponent() {
            this.components = new System.ComponentModel.Container();
            this.lblNovaHra = new System.Windows.Forms.Label();
            this.gbOvladani = new System.Windows.Forms.GroupBox();
            this.rbKod = new System.Windows.Forms.RadioButton();
            this.rbSipky = new System.Windows.Forms.RadioButton();
            this.btnOk = new System.Windows.Forms.Button();
            this.btnStorno = new System.Windows.Forms.Button();
            this.gbOrientace = new System.Windows.Forms.GroupBox();
            this.rbRelativne = new System.Windows.Forms.RadioButton();
            this.rbAbsolutne = new System.Windows.Forms.RadioButton();
            this.gbPocatekHry = new System.Windows.Forms.GroupBox();
            this.lblHeslo = new System.Windows.Forms.Label();
            this.tbHeslo = new System.Windows.Forms.TextBox();
            this.rbPokracovat = new System.Windows.Forms.RadioButton();
            this.rbNovaHra = new System.Windows.Forms.RadioButton();
            this.epChyba = new System.Windows.Forms.ErrorProvider(this.components);
            this.gbOvladani.SuspendLayout();
            this.gbOrientace.SuspendLayout();
            this.gbPocatekHry.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.epChyba)).BeginInit();
            this.SuspendLayout();
            // 
            // lblNovaHra
            // 
            this.lblNovaHra.AutoSize = true;
            this.lblNovaHra.Font = new System.Drawing.Font("Times New Roman", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.lblNovaHra.Location = new System.Drawing.Point(104, 9);
            this.lblNovaHra.Name = "lblNovaHra";
            this.lblNovaHra.Size = new System.Drawing.Size(71, 21);
            this.lblNovaHra.TabIndex = 0;
            this.lblNovaHra.Text = "Hrát hru";
            // 
            // gbOvladani
            // 
            this.gbOvladani.Controls.Add(this.rbKod);
            this.gbOvladani.Controls.Add(this.rbSipky);
            this.gbOvladani.Location = new System.Drawing.Point(12, 184);
            this.gbOvladani.Name = "gbOvladani";
            this.gbOvladani.Size = new System.Drawing.Size(268, 100);
            this.gbOvladani.TabIndex = 1;
            this.gbOvladani.TabStop = false;
            this.gbOvladani.Text = "Ovládání hry";
            // 
            // rbKod
            // 
            this.rbKod.AutoSize = true;
            this.rbKod.Location = new System.Drawing.Point(23, 55);
            this.rbKod.Name = "rbKod";
            this.rbKod.Size = new System.Drawing.Size(199, 17);
            this.rbKod.TabIndex = 1;
            this.rbKod.Text = "Ovládat pomocí programového kódu";
            this.rbKod.UseVisualStyleBackColor = true;
            // 
            // rbSipky
            // 
            this.rbSipky.AutoSize = true;
            this.rbSipky.Checked = true;
            this.rbSipky.Location = new System.Drawing.Point(23, 32);
            this.rbSipky.Name = "rbSipky";
            this.rbSipky.Size = new System.Drawing.Size(192, 17);
            this.rbSipky.TabIndex = 0;
            this.rbSipky.TabStop = true;
            this.rbSipky.Text = "Ovládat pomocí klávesových šipek";
            this.rbSipky.UseVisualStyleBackColor = true;
            // 
            // btnOk
            // 
            this.btnOk.Location = new System.Drawing.Point(46, 408);
            this.btnOk.Name = "btnOk";
            this.btnOk.Size = new System.Drawing.Size(75, 23);
            this.btnOk.TabIndex = 3;
            this.btnOk.Text = "OK";
            this.btnOk.UseVisualStyleBackColor = true;
            this.btnOk.Click += new System.EventHandler(this.btnOk_Click);
            // 
            // btnStorno
            // 
            this.btnStorno.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnStorno.Location = new System.Drawing.Point(152, 408);
            this.btnStorno.Name = "btnStorno";
            this.btnStorno.Size = new System.Drawing.Size(75, 23);
            this.btnStorno.TabIndex = 4;
            this.btnStorno.Text = "Storno";
            this.btnStorno.UseVisualStyleBackColor = true;
            // 
            // gbOrientace
            // 
            this.gbOrientace.Controls.Add(this.rbRelativne);
            this.gbOrientace.Controls.Add(this.rbAbsolutne);
            this.gbOrientace.Location = new System.Drawing.Point(12, 290);
            this.gbOrientace.Name = "gbOrientace";
            this.gbOrientace.Size = new System.Drawing.Size(268, 100);
            this.gbOrientace.TabIndex = 2;
            this.gbOrientace.TabStop = false;
            this.gbOrientace.Text = "Orientace ve hře";
            // 
            // rbRelativne
            // 
            this.rbRelativne.AutoSize = true;
            this.rbRelativne.Location = new System.Drawing.Point(23, 56);
            this.rbRelativne.Name = "rbRelativne";
            this.rbRelativne.Size = new System.Drawing.Size(202, 17);
            this.rbRelativne.TabIndex = 1;
            this.rbRelativne.Text = "Relativní orientace (jen pro pokročilé)";
            this.rbRelativne.UseVisualStyleBackColor = true;
            // 
            // rbAbsolutne
            // 
            this.rbAbsolutne.AutoSize = true;
            this.rbAbsolutne.Checked = true;
            this.rbAbsolutne.Location = new System.Drawing.Point(23, 33);
            this.rbAbsolutne.Name = "rbAbsolutne";
            this.rbAbsolutne.Size = new System.Drawing.Size(178, 17);
            this.rbAbsolutne.TabIndex = 0;
            this.rbAbsolutne.TabStop = true;
            this.rbAbsolutne.Text = "Absolutní orientace (jednodušší)";
            this.rbAbsolutne.UseVisualStyleBackColor = true;
            // 
            // gbPocatekHry
            // 
            this.gbPocatekHry.Controls.Add(this.lblHeslo);
            this.gbPocatekHry.Controls.Add(this.tbHeslo);
            this.gbPocatekHry.Controls.Add(this.rbPokracovat);
            this.gbPocatekHry.Controls.Add(this.rbNovaHra);
            this.gbPocatekHry.Location = new System.Drawing.Point(12, 47);
            this.gbPocatekHry.Name = "gbPocatekHry";
            this.gbPocatekHry.Size = new System.Drawing.Size(268, 121);
            this.gbPocatekHry.TabIndex = 0;
            this.gbPocatekHry.TabStop = false;
            this.gbPocatekHry.Text = "Počátek hry";
            // 
            // lblHeslo
            // 
            this.lblHeslo.AutoSize = true;
            this.lblHeslo.Location = new System.Drawing.Point(46, 87);
            this.lblHeslo.Name = "lblHeslo";
            this.lblHeslo.Size = new System.Drawing.Size(78, 13);
            this.lblHeslo.TabIndex = 3;
            this.lblHeslo.Text = "Heslo k úrovni:";
            // 
            // tbHeslo
            // 
            this.tbHeslo.Enabled = false;
            this.tbHeslo.Location = new System.Drawing.Point(130, 84);
            this.tbHeslo.MaxLength = 40;
            this.tbHeslo.Name = "tbHeslo";
            this.tbHeslo.Size = new System.Drawing.Size(100, 20);
            this.tbHeslo.TabIndex = 2;
            // 
            // rbPokracovat
            // 
            this.rbPokracovat.AutoSize = true;
            this.rbPokracovat.Location = new System.Drawing.Point(23, 55);
            this.rbPokracovat.Name = "rbPokracovat";
            this.rbPokracovat.Size = new System.Drawing.Size(194, 17);
            this.rbPokracovat.TabIndex = 1;
            this.rbPokracovat.Text = "Pokračovat ve hře od určité úrovně";
            this.rbPokracovat.UseVisualStyleBackColor = true;
            this.rbPokracovat.CheckedChanged += new System.EventHandler(this.rbPokracovat_CheckedChanged);
            // 
            // rbNovaHra
            // 
            this.rbNovaHra.AutoSize = true;
            this.rbNovaHra.Checked = true;
            this.rbNovaHra.Location = new System.Drawing.Point(23, 32);
            this.rbNovaHra.Name = "rbNovaHra";
            this.rbNovaHra.Size = new System.Drawing.Size(169, 17);
            this.rbNovaHra.TabIndex = 0;
            this.rbNovaHra.TabStop = true;
            this.rbNovaHra.Text = "Začít hrát hru od první úrovně";
            this.rbNovaHra.UseVisualStyleBackColor = true;
            // 
            // epChyba
            // 
            this.epChyba.ContainerControl = this;
            // 
            // FNastaveni
            // 
            this.AcceptButton = this.btnOk;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.btnStorno;
            this.ClientSize = new System.Drawing.Size(292, 443);
            this.Controls.Add(this.gbPocatekHry);
            this.Controls.Add(this.gbOrientace);
            this.Controls.Add(this.btnStorno);
            this.Controls.Add(this.btnOk);
            this.Controls.Add(this.gbOvladani);
            this.Controls.Add(this.lblNovaHra);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FNastaveni";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Nastaveni";
            this.gbOvladani.ResumeLayout(false);
            this.gbOvladani.PerformLayout();
            this.gbOrientace.ResumeLayout(false);
            this.gbOrientace.PerformLayout();
            this.gbPocatekHry.ResumeLayout(false);
            this.gbPocatekHry.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.epChyba)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        
        public FNastaveni() {
            this.InitializeComponent();
        }

        private void btnOk_Click(object sender, System.EventArgs e) {
            this.ProvestZmeny();
        }

        private void ProvestZmeny() {
            this.epChyba.Clear();
            this.sipkami = this.rbSipky.Checked;
            this.relativne = this.rbRelativne.Checked;
            // heslo ends up as "" for a new game, or as the typed text once JeHeslo accepts it.
            if (this.rbPokracovat.Checked) {
                if (!this.hry.JeHeslo(this.tbHeslo.Text)) {
                    this.epChyba.SetError(this.tbHeslo, "Heslo nebylo nalezeno");
                    // The OK button has no DialogResult of its own (under Mono it closes the form
                    // before this handler runs), so the dialog stays open until a known password
                    // is entered or the user cancels.
                    return;
                }
                this.heslo = this.tbHeslo.Text;
                this.DialogResult = System.Windows.Forms.DialogResult.OK;
                return;
            }
            this.heslo = "";
            this.DialogResult = System.Windows.Forms.DialogResult.OK;
        }

        /// <summary>
        /// Before any accepted OK, this returns false, false and null, the fields' default values.
        /// </summary>
        public void Ovladani(out bool sipky, out bool relativne, out string heslo) {
            sipky = this.sipkami;
            relativne = this.relativne;
            heslo = this.heslo;
        }

        public void NastaveniOkna(Urovne hry, bool povolitSipky) {
            this.hry = hry;
            this.rbSipky.Enabled = povolitSipky;
            // A disabled option must not stay chosen, or the game would start with arrow keys anyway.
            if (!povolitSipky) this.rbKod.Checked = true;
        }

        private void rbPokracovat_CheckedChanged(object sender, System.EventArgs e) {
            // The box is editable only while the continue option is chosen. Leaving that option
            // removes any leftover error icon from an earlier rejected password.
            this.tbHeslo.Enabled = this.rbPokracovat.Checked;
            if (!this.rbPokracovat.Checked) {
                this.epChyba.Clear();
            }
        }
    }
}
