/*
 * Dialog for starting a game with one of three radio options: a new series, a game based on an
 * existing one, or editing an existing one. Each option's CheckedChanged handler enables the one
 * control that option needs. Both "..." buttons share a handler that opens an XML file dialog and
 * stores the chosen path. After the dialog closes, the caller reads the choice through VybranVzor,
 * which returns the option code together with the stored path and the trimmed name.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using System.IO;

namespace bludiste
{
    public class FVytvorit : Form
    {
        #region Deklarace

        /// <summary> Cesta k vybranému souboru série </summary>
        private string cestaSouboru;

        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.Label lblNovaSerie;
        private System.Windows.Forms.GroupBox gbVzor;
        private System.Windows.Forms.RadioButton rbNova;
        private System.Windows.Forms.Button btnVzor;
        private System.Windows.Forms.Label lblVzorCesta;
        private System.Windows.Forms.Label lblVzor;
        private System.Windows.Forms.RadioButton rbPodleVzoru;
        private System.Windows.Forms.OpenFileDialog otevrit;
        private System.Windows.Forms.Button btnOk;
        private System.Windows.Forms.Button btnStorno;
        private System.Windows.Forms.GroupBox gbNazev;
        private System.Windows.Forms.TextBox tbNazev;
        private System.Windows.Forms.Label lblNazev;
        private System.Windows.Forms.RadioButton rbUpravit;
        private System.Windows.Forms.Button btnUprava;
        private System.Windows.Forms.Label lblUpravaCesta;
        private System.Windows.Forms.Label lblUprava;

        #endregion

        public FVytvorit()
        {
            InitializeComponent();
        }

        ///<summary> Funkce vrací informace uživatele </summary>
        public int VybranVzor(out string adresa,out string nazev)
        {
            int vystup = 0;

                // The path is the last file picked, even if the current option uses no file, and
                // it is null if no file was ever chosen.
                adresa = cestaSouboru;
                // The box allows at most 45 characters, and a name made only of spaces comes back
                // empty.
                nazev = tbNazev.Text.Trim();
                //Pokud je checked v radiobox nova
                if (rbNova.Checked)
                { 
                    vystup = 0;
                }
                //Pokud je checked v radiboboxu podle vzoru
                else if (rbPodleVzoru.Checked)
                { 
                    vystup = 1;
                }
                else
                {
                    // The three radio buttons share one group box, so this branch stands for
                    // rbUpravit, giving the codes 0, 1 and 2 in order.
                    vystup = 2;
                }

            return vystup;

        }

        private void btnUprava_Click(object sender, EventArgs e)
        {
            VybratVzor();
        }

        /// <summary> Click na tlačítko </summary>
        private void VybratVzor()
        {
            otevrit.InitialDirectory = Application.StartupPath;

            // On cancel the stored path and both labels keep their old values.
            if (otevrit.ShowDialog() == DialogResult.OK)
            {
                cestaSouboru = otevrit.FileName;
                // Both labels show the same file name because one path field serves both file
                // options.
                lblVzorCesta.Text = Path.GetFileName(cestaSouboru);
                lblUpravaCesta.Text = Path.GetFileName(cestaSouboru);
            }
        }

        private void rbUpravit_CheckedChanged(object sender, EventArgs e)
        {
            btnUprava.Enabled = rbUpravit.Checked;
        }

        private void rbPodleVzoru_CheckedChanged(object sender, EventArgs e)
        {
            btnVzor.Enabled = rbPodleVzoru.Checked;
            
        }

        private void rbNova_CheckedChanged(object sender, EventArgs e)
        {
            tbNazev.Enabled = rbNova.Checked;
        }

        #region Deklarace

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// btnVzor's Click is wired to btnUprava_Click too, so both buttons run VybratVzor. OK and
        /// Storno close the form only through their DialogResult values.
        /// </summary>
        private void InitializeComponent()
        {
            this.lblNovaSerie = new System.Windows.Forms.Label();
            this.gbVzor = new System.Windows.Forms.GroupBox();
            this.btnUprava = new System.Windows.Forms.Button();
            this.lblUpravaCesta = new System.Windows.Forms.Label();
            this.lblUprava = new System.Windows.Forms.Label();
            this.rbUpravit = new System.Windows.Forms.RadioButton();
            this.btnVzor = new System.Windows.Forms.Button();
            this.lblVzorCesta = new System.Windows.Forms.Label();
            this.lblVzor = new System.Windows.Forms.Label();
            this.rbPodleVzoru = new System.Windows.Forms.RadioButton();
            this.rbNova = new System.Windows.Forms.RadioButton();
            this.otevrit = new System.Windows.Forms.OpenFileDialog();
            this.btnOk = new System.Windows.Forms.Button();
            this.btnStorno = new System.Windows.Forms.Button();
            this.gbNazev = new System.Windows.Forms.GroupBox();
            this.tbNazev = new System.Windows.Forms.TextBox();
            this.lblNazev = new System.Windows.Forms.Label();
            this.gbVzor.SuspendLayout();
            this.gbNazev.SuspendLayout();
            this.SuspendLayout();
            // 
            // lblNovaSerie
            // 
            this.lblNovaSerie.AutoSize = true;
            this.lblNovaSerie.Font = new System.Drawing.Font("Times New Roman", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.lblNovaSerie.Location = new System.Drawing.Point(79, 9);
            this.lblNovaSerie.Name = "lblNovaSerie";
            this.lblNovaSerie.Size = new System.Drawing.Size(152, 21);
            this.lblNovaSerie.TabIndex = 0;
            this.lblNovaSerie.Text = "Vytvořit novou hru";
            // 
            // gbVzor
            // 
            this.gbVzor.Controls.Add(this.btnUprava);
            this.gbVzor.Controls.Add(this.lblUpravaCesta);
            this.gbVzor.Controls.Add(this.lblUprava);
            this.gbVzor.Controls.Add(this.rbUpravit);
            this.gbVzor.Controls.Add(this.btnVzor);
            this.gbVzor.Controls.Add(this.lblVzorCesta);
            this.gbVzor.Controls.Add(this.lblVzor);
            this.gbVzor.Controls.Add(this.rbPodleVzoru);
            this.gbVzor.Controls.Add(this.rbNova);
            this.gbVzor.Location = new System.Drawing.Point(12, 47);
            this.gbVzor.Name = "gbVzor";
            this.gbVzor.Size = new System.Drawing.Size(303, 156);
            this.gbVzor.TabIndex = 0;
            this.gbVzor.TabStop = false;
            this.gbVzor.Text = "Vzor hry";
            // 
            // btnUprava
            // 
            this.btnUprava.Enabled = false;
            this.btnUprava.Location = new System.Drawing.Point(236, 113);
            this.btnUprava.Name = "btnUprava";
            this.btnUprava.Size = new System.Drawing.Size(35, 23);
            this.btnUprava.TabIndex = 4;
            this.btnUprava.Text = "...";
            this.btnUprava.UseVisualStyleBackColor = true;
            this.btnUprava.Click += new System.EventHandler(this.btnUprava_Click);
            // 
            // lblUpravaCesta
            // 
            this.lblUpravaCesta.AutoSize = true;
            this.lblUpravaCesta.Location = new System.Drawing.Point(113, 120);
            this.lblUpravaCesta.Name = "lblUpravaCesta";
            this.lblUpravaCesta.Size = new System.Drawing.Size(117, 13);
            this.lblUpravaCesta.TabIndex = 7;
            this.lblUpravaCesta.Text = "(dosud nebyla vybrána)";
            // 
            // lblUprava
            // 
            this.lblUprava.AutoSize = true;
            this.lblUprava.Location = new System.Drawing.Point(35, 120);
            this.lblUprava.Name = "lblUprava";
            this.lblUprava.Size = new System.Drawing.Size(72, 13);
            this.lblUprava.TabIndex = 6;
            this.lblUprava.Text = "Hra k úpravě:";
            // 
            // rbUpravit
            // 
            this.rbUpravit.AutoSize = true;
            this.rbUpravit.Location = new System.Drawing.Point(18, 95);
            this.rbUpravit.Name = "rbUpravit";
            this.rbUpravit.Size = new System.Drawing.Size(125, 17);
            this.rbUpravit.TabIndex = 3;
            this.rbUpravit.Text = "Upravit stávající hru:";
            this.rbUpravit.UseVisualStyleBackColor = true;
            this.rbUpravit.CheckedChanged += new System.EventHandler(this.rbUpravit_CheckedChanged);
            // 
            // btnVzor
            // 
            this.btnVzor.Enabled = false;
            this.btnVzor.Location = new System.Drawing.Point(236, 66);
            this.btnVzor.Name = "btnVzor";
            this.btnVzor.Size = new System.Drawing.Size(35, 23);
            this.btnVzor.TabIndex = 2;
            this.btnVzor.Text = "...";
            this.btnVzor.UseVisualStyleBackColor = true;
            this.btnVzor.Click += new System.EventHandler(this.btnUprava_Click);
            // 
            // lblVzorCesta
            // 
            this.lblVzorCesta.AutoSize = true;
            this.lblVzorCesta.Location = new System.Drawing.Point(113, 73);
            this.lblVzorCesta.Name = "lblVzorCesta";
            this.lblVzorCesta.Size = new System.Drawing.Size(117, 13);
            this.lblVzorCesta.TabIndex = 3;
            this.lblVzorCesta.Text = "(dosud nebyla vybrána)";
            // 
            // lblVzor
            // 
            this.lblVzor.AutoSize = true;
            this.lblVzor.Location = new System.Drawing.Point(35, 71);
            this.lblVzor.Name = "lblVzor";
            this.lblVzor.Size = new System.Drawing.Size(67, 13);
            this.lblVzor.TabIndex = 2;
            this.lblVzor.Text = "Vzorová hra:";
            // 
            // rbPodleVzoru
            // 
            this.rbPodleVzoru.AutoSize = true;
            this.rbPodleVzoru.Location = new System.Drawing.Point(18, 43);
            this.rbPodleVzoru.Name = "rbPodleVzoru";
            this.rbPodleVzoru.Size = new System.Drawing.Size(193, 17);
            this.rbPodleVzoru.TabIndex = 1;
            this.rbPodleVzoru.Text = "Vytvořithru na základě stávající hry";
            this.rbPodleVzoru.UseVisualStyleBackColor = true;
            this.rbPodleVzoru.CheckedChanged += new System.EventHandler(this.rbPodleVzoru_CheckedChanged);
            // 
            // rbNova
            // 
            this.rbNova.AutoSize = true;
            this.rbNova.Checked = true;
            this.rbNova.Location = new System.Drawing.Point(18, 20);
            this.rbNova.Name = "rbNova";
            this.rbNova.Size = new System.Drawing.Size(177, 17);
            this.rbNova.TabIndex = 0;
            this.rbNova.TabStop = true;
            this.rbNova.Text = "Vytvořit zcela novou sérii úrovní";
            this.rbNova.UseVisualStyleBackColor = true;
            this.rbNova.CheckedChanged += new System.EventHandler(this.rbNova_CheckedChanged);
            // 
            // otevrit
            // 
            this.otevrit.FileName = "openFileDialog1";
            this.otevrit.Filter = "Soubory xml|*.xml";
            this.otevrit.Title = "Otevřít hru";
            // 
            // btnOk
            // 
            this.btnOk.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.btnOk.Location = new System.Drawing.Point(68, 283);
            this.btnOk.Name = "btnOk";
            this.btnOk.Size = new System.Drawing.Size(75, 23);
            this.btnOk.TabIndex = 2;
            this.btnOk.Text = "OK";
            this.btnOk.UseVisualStyleBackColor = true;
            // 
            // btnStorno
            // 
            this.btnStorno.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnStorno.Location = new System.Drawing.Point(177, 283);
            this.btnStorno.Name = "btnStorno";
            this.btnStorno.Size = new System.Drawing.Size(75, 23);
            this.btnStorno.TabIndex = 3;
            this.btnStorno.Text = "Storno";
            this.btnStorno.UseVisualStyleBackColor = true;
            // 
            // gbNazev
            // 
            this.gbNazev.Controls.Add(this.tbNazev);
            this.gbNazev.Controls.Add(this.lblNazev);
            this.gbNazev.Location = new System.Drawing.Point(12, 209);
            this.gbNazev.Name = "gbNazev";
            this.gbNazev.Size = new System.Drawing.Size(303, 59);
            this.gbNazev.TabIndex = 1;
            this.gbNazev.TabStop = false;
            this.gbNazev.Text = "Název hry";
            // 
            // tbNazev
            // 
            this.tbNazev.Location = new System.Drawing.Point(87, 23);
            this.tbNazev.MaxLength = 45;
            this.tbNazev.Name = "tbNazev";
            this.tbNazev.Size = new System.Drawing.Size(143, 20);
            this.tbNazev.TabIndex = 0;
            // 
            // lblNazev
            // 
            this.lblNazev.AutoSize = true;
            this.lblNazev.Location = new System.Drawing.Point(15, 26);
            this.lblNazev.Name = "lblNazev";
            this.lblNazev.Size = new System.Drawing.Size(58, 13);
            this.lblNazev.TabIndex = 2;
            this.lblNazev.Text = "Název hry:";
            // 
            // FVytvorit
            // 
            this.AcceptButton = this.btnOk;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.btnStorno;
            this.ClientSize = new System.Drawing.Size(327, 328);
            this.Controls.Add(this.gbNazev);
            this.Controls.Add(this.btnStorno);
            this.Controls.Add(this.btnOk);
            this.Controls.Add(this.gbVzor);
            this.Controls.Add(this.lblNovaSerie);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FVytvorit";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.Text = "Vytvořit novou hru";
            this.gbVzor.ResumeLayout(false);
            this.gbVzor.PerformLayout();
            this.gbNazev.ResumeLayout(false);
            this.gbNazev.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
    }
}
