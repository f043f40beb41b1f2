/*
 * About dialog of the game: a fixed-size form whose controls are all built in InitializeComponent.
 * The single OK button is both the accept and the cancel button, so Enter and Esc both close it
 * with DialogResult.OK. Clicking the underlined, hand-cursor label asks the system to open a new
 * mail through OtevriMail.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using System.Diagnostics;

namespace bludiste
{
    class FOProgramu : Form
    {        
        #region Deklarace

        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.GroupBox gbOProgramu;
        private System.Windows.Forms.Label lblInfo;
        private System.Windows.Forms.Label lblVydani;
        private System.Windows.Forms.Label lblVerze;
        private System.Windows.Forms.Label lblAutor;
        private System.Windows.Forms.Label lblNadpis;
        private System.Windows.Forms.Button btnOk;
        private System.Windows.Forms.Label lblEmailova;
        private System.Windows.Forms.Label lblEmail;
        private System.Windows.Forms.Label lblCopyright;

        #endregion

        public FOProgramu()
        {
            InitializeComponent();

        }
        
        private void lblEmailova_Click(object sender, EventArgs e)
        {
            OtevriMail();
        }

        /// <summary> Otevření emailu </summary>
        private void OtevriMail()
        {
            // The mailto URI is started as a document, so the system's registered mail handler is
            // what opens.
            Process pr = new Process();
            pr.StartInfo = new ProcessStartInfo("mailto:jan.novak@mail.example");
            // Mono on Linux hands no URI to its handler, so xdg-open opens the mail client.
            if (Environment.OSVersion.Platform == PlatformID.Unix) pr.StartInfo = new ProcessStartInfo("xdg-open", pr.StartInfo.FileName);
            pr.Start();     
            // Disposing right after Start only frees this Process object; the started mail program
            // keeps running.
            pr.Dispose();

        }                                                        

        
        #region Deklarace

        /// <summary>
        /// The container is disposed only on an explicit Dispose (disposing true) and only if it
        /// exists, but base.Dispose must run in both cases.
        /// </summary>
        protected override void Dispose( bool disposing ) 
        {
            if( disposing && (components != null) ) 
            {
                components.Dispose();
            }
            base.Dispose( disposing );
        }
       
        /// <summary>
        /// Suspending layout first and resuming it at the end keeps layout from running after every
        /// single property change.
        /// </summary>
        private void InitializeComponent() 
        {
         
            this.gbOProgramu = new System.Windows.Forms.GroupBox();
            this.lblCopyright = new System.Windows.Forms.Label();
            this.lblEmailova = new System.Windows.Forms.Label();
            this.lblEmail = new System.Windows.Forms.Label();
            this.lblInfo = new System.Windows.Forms.Label();
            this.lblVydani = new System.Windows.Forms.Label();
            this.lblVerze = new System.Windows.Forms.Label();
            this.lblAutor = new System.Windows.Forms.Label();
            this.lblNadpis = new System.Windows.Forms.Label();
            this.btnOk = new System.Windows.Forms.Button();
            this.gbOProgramu.SuspendLayout();
            this.SuspendLayout();
            // 
            // gbOProgramu
            // 
            this.gbOProgramu.Controls.Add(this.lblCopyright);
            this.gbOProgramu.Controls.Add(this.lblEmailova);
            this.gbOProgramu.Controls.Add(this.lblEmail);
            this.gbOProgramu.Controls.Add(this.lblInfo);
            this.gbOProgramu.Controls.Add(this.lblVydani);
            this.gbOProgramu.Controls.Add(this.lblVerze);
            this.gbOProgramu.Controls.Add(this.lblAutor);
            this.gbOProgramu.Controls.Add(this.lblNadpis);
            this.gbOProgramu.Location = new System.Drawing.Point(12, 12);
            this.gbOProgramu.Name = "gbOProgramu";
            this.gbOProgramu.Size = new System.Drawing.Size(228, 224);
            this.gbOProgramu.TabIndex = 0;
            this.gbOProgramu.TabStop = false;
            this.gbOProgramu.Text = "O programu";
            // 
            // lblCopyright
            // 
            this.lblCopyright.AutoSize = true;
            this.lblCopyright.Location = new System.Drawing.Point(22, 143);
            this.lblCopyright.Name = "lblCopyright";
            this.lblCopyright.Size = new System.Drawing.Size(122, 13);
            this.lblCopyright.TabIndex = 7;
            this.lblCopyright.Text = "© 2009, Jan Novák";
            // 
            // lblEmailova
            // 
            this.lblEmailova.AutoSize = true;
            this.lblEmailova.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lblEmailova.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Underline, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.lblEmailova.ForeColor = System.Drawing.Color.Navy;
            this.lblEmailova.Location = new System.Drawing.Point(63, 82);
            this.lblEmailova.Name = "lblEmailova";
            this.lblEmailova.Size = new System.Drawing.Size(115, 13);
            this.lblEmailova.TabIndex = 6;
            this.lblEmailova.Text = "jan.novak@mail.example";
            this.lblEmailova.Click += new System.EventHandler(this.lblEmailova_Click);
            // 
            // lblEmail
            // 
            this.lblEmail.AutoSize = true;
            this.lblEmail.Location = new System.Drawing.Point(22, 82);
            this.lblEmail.Name = "lblEmail";
            this.lblEmail.Size = new System.Drawing.Size(35, 13);
            this.lblEmail.TabIndex = 5;
            this.lblEmail.Text = "Email:";
            // 
            // lblInfo
            // 
            this.lblInfo.AutoSize = true;
            this.lblInfo.Location = new System.Drawing.Point(22, 172);
            this.lblInfo.Name = "lblInfo";
            this.lblInfo.Size = new System.Drawing.Size(192, 39);
            this.lblInfo.TabIndex = 4;
            this.lblInfo.Text = "Tento program je freeware.\r\nProgram byl vytvořen jako školní práce\r\nna PF JČU ČB." +
                "";
            this.lblInfo.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lblVydani
            // 
            this.lblVydani.AutoSize = true;
            this.lblVydani.Location = new System.Drawing.Point(22, 124);
            this.lblVydani.Name = "lblVydani";
            this.lblVydani.Size = new System.Drawing.Size(128, 13);
            this.lblVydani.TabIndex = 3;
            this.lblVydani.Text = "Datum vydání: 17.1.2009";
            // 
            // lblVerze
            // 
            this.lblVerze.AutoSize = true;
            this.lblVerze.Location = new System.Drawing.Point(22, 103);
            this.lblVerze.Name = "lblVerze";
            this.lblVerze.Size = new System.Drawing.Size(111, 13);
            this.lblVerze.TabIndex = 2;
            this.lblVerze.Text = "Verze programu: 1.0.2";
            // 
            // lblAutor
            // 
            this.lblAutor.AutoSize = true;
            this.lblAutor.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.lblAutor.Location = new System.Drawing.Point(22, 57);
            this.lblAutor.Name = "lblAutor";
            this.lblAutor.Size = new System.Drawing.Size(139, 16);
            this.lblAutor.TabIndex = 1;
            this.lblAutor.Text = "Autor: Jan Novák";
            // 
            // lblNadpis
            // 
            this.lblNadpis.AutoSize = true;
            this.lblNadpis.Font = new System.Drawing.Font("Times New Roman", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.lblNadpis.Location = new System.Drawing.Point(60, 23);
            this.lblNadpis.Name = "lblNadpis";
            this.lblNadpis.Size = new System.Drawing.Size(115, 21);
            this.lblNadpis.TabIndex = 0;
            this.lblNadpis.Text = "Hra Mravenec";
            // 
            // btnOk
            // 
            this.btnOk.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.btnOk.Location = new System.Drawing.Point(90, 249);
            this.btnOk.Name = "btnOk";
            this.btnOk.Size = new System.Drawing.Size(75, 23);
            this.btnOk.TabIndex = 1;
            this.btnOk.Text = "OK";
            this.btnOk.UseVisualStyleBackColor = true;
            // 
            // FOProgramu
            // 
            this.AcceptButton = this.btnOk;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.btnOk;
            this.ClientSize = new System.Drawing.Size(252, 283);
            this.Controls.Add(this.btnOk);
            this.Controls.Add(this.gbOProgramu);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FOProgramu";
            this.Padding = new System.Windows.Forms.Padding(9);
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "O programu";
            this.gbOProgramu.ResumeLayout(false);
            this.gbOProgramu.PerformLayout();
            this.ResumeLayout(false);
         
        }

        #endregion
    }
}
