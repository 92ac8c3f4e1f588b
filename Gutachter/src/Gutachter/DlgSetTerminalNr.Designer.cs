namespace Gutachter
{
    partial class DlgSetTerminalNr
    {
        /// <summary>
        /// Erforderliche Designervariable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Verwendete Ressourcen bereinigen.
        /// </summary>
        /// <param name="disposing">True, wenn verwaltete Ressourcen gelöscht werden sollen; andernfalls False.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Vom Windows Form-Designer generierter Code

        /// <summary>
        /// Erforderliche Methode für die Designerunterstützung.
        /// Der Inhalt der Methode darf nicht mit dem Code-Editor geändert werden.
        /// </summary>
        private void InitializeComponent()
        {
            this.btOK = new System.Windows.Forms.Button();
            this.btAbbruch = new System.Windows.Forms.Button();
            this.label1 = new System.Windows.Forms.Label();
            this.tbTermNo = new System.Windows.Forms.TextBox();
            this.SuspendLayout();
            // 
            // btOK
            // 
            this.btOK.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.btOK.Location = new System.Drawing.Point(91, 172);
            this.btOK.Name = "btOK";
            this.btOK.Size = new System.Drawing.Size(101, 39);
            this.btOK.TabIndex = 0;
            this.btOK.Text = "OK";
            this.btOK.UseVisualStyleBackColor = true;
            this.btOK.Click += new System.EventHandler(this.btOK_Click);
            // 
            // btAbbruch
            // 
            this.btAbbruch.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btAbbruch.Location = new System.Drawing.Point(245, 172);
            this.btAbbruch.Name = "btAbbruch";
            this.btAbbruch.Size = new System.Drawing.Size(108, 39);
            this.btAbbruch.TabIndex = 1;
            this.btAbbruch.Text = "Verlassen";
            this.btAbbruch.UseVisualStyleBackColor = true;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(120, 61);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(58, 13);
            this.label1.TabIndex = 2;
            this.label1.Text = "TerminalNr";
            // 
            // tbTermNo
            // 
            this.tbTermNo.Location = new System.Drawing.Point(194, 58);
            this.tbTermNo.Name = "tbTermNo";
            this.tbTermNo.Size = new System.Drawing.Size(100, 20);
            this.tbTermNo.TabIndex = 3;
            // 
            // DlgSetTerminalNr
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(415, 223);
            this.Controls.Add(this.tbTermNo);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.btAbbruch);
            this.Controls.Add(this.btOK);
            this.Name = "DlgSetTerminalNr";
            this.Text = "DlgSetTerminalNr";
            this.Load += new System.EventHandler(this.DlgSetTerminalNr_Load);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Button btOK;
        private System.Windows.Forms.Button btAbbruch;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.TextBox tbTermNo;
    }
}
