using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace Gutachter
{
    partial class BrimezaCtrl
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
        #region Vom Komponenten-Designer generierter Code

        /// <summary>
        /// Erforderliche Methode für die Designerunterstützung.
        /// Der Inhalt der Methode darf nicht mit dem Code-Editor geändert werden.
        /// </summary>
        private void InitializeComponent()
        {
            this.label1 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.cbSachverstaendiger = new System.Windows.Forms.ComboBox();
            this.cbSachbearbeiter = new System.Windows.Forms.ComboBox();
            this.label4 = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.lbKuerzelSachverstaendiger = new System.Windows.Forms.Label();
            this.tbKostenVorschuss = new System.Windows.Forms.TextBox();
            this.tbKostenstand = new System.Windows.Forms.TextBox();
            this.lbKuerzelSachbearbeiter = new System.Windows.Forms.Label();
            this.tbGutachtennr = new System.Windows.Forms.TextBox();
            this.tbAktenNr = new System.Windows.Forms.TextBox();
            this.label6 = new System.Windows.Forms.Label();
            this.SuspendLayout();
            // 
            // label1
            // 
            this.label1.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.label1.Location = new System.Drawing.Point(4, 4);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(185, 22);
            this.label1.TabIndex = 0;
            this.label1.Text = "Sachverständiger :";
            this.label1.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label2
            // 
            this.label2.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.label2.Location = new System.Drawing.Point(4, 30);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(185, 22);
            this.label2.TabIndex = 1;
            this.label2.Text = "Bearbeiter :";
            this.label2.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label3
            // 
            this.label3.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.label3.Location = new System.Drawing.Point(4, 81);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(185, 22);
            this.label3.TabIndex = 2;
            this.label3.Text = "Kosten aktuell:";
            this.label3.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // cbSachverstaendiger
            // 
            this.cbSachverstaendiger.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbSachverstaendiger.FormattingEnabled = true;
            this.cbSachverstaendiger.Items.AddRange(new object[] {
            "test1",
            "test2"});
            this.cbSachverstaendiger.Location = new System.Drawing.Point(190, 4);
            this.cbSachverstaendiger.Name = "cbSachverstaendiger";
            this.cbSachverstaendiger.Size = new System.Drawing.Size(316, 21);
            this.cbSachverstaendiger.TabIndex = 31;
            this.cbSachverstaendiger.SelectedIndexChanged += new System.EventHandler(this.cbSachverstaendiger_SelectedIndexChanged);
            // 
            // cbSachbearbeiter
            // 
            this.cbSachbearbeiter.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbSachbearbeiter.FormattingEnabled = true;
            this.cbSachbearbeiter.Items.AddRange(new object[] {
            "test3",
            "test4"});
            this.cbSachbearbeiter.Location = new System.Drawing.Point(190, 30);
            this.cbSachbearbeiter.Name = "cbSachbearbeiter";
            this.cbSachbearbeiter.Size = new System.Drawing.Size(316, 21);
            this.cbSachbearbeiter.TabIndex = 32;
            // 
            // label4
            // 
            this.label4.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.label4.Location = new System.Drawing.Point(4, 55);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(185, 22);
            this.label4.TabIndex = 6;
            this.label4.Text = "Vorausichtliche Kosten:";
            this.label4.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label5
            // 
            this.label5.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.label5.Location = new System.Drawing.Point(4, 106);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(185, 22);
            this.label5.TabIndex = 7;
            this.label5.Text = "Gutachten Nummer:";
            this.label5.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lbKuerzelSachverstaendiger
            // 
            this.lbKuerzelSachverstaendiger.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.lbKuerzelSachverstaendiger.Location = new System.Drawing.Point(513, 5);
            this.lbKuerzelSachverstaendiger.Name = "lbKuerzelSachverstaendiger";
            this.lbKuerzelSachverstaendiger.Size = new System.Drawing.Size(30, 20);
            this.lbKuerzelSachverstaendiger.TabIndex = 10;
            this.lbKuerzelSachverstaendiger.TextChanged += new System.EventHandler(this.TextWasChanged);
            // 
            // tbKostenVorschuss
            // 
            this.tbKostenVorschuss.Location = new System.Drawing.Point(190, 56);
            this.tbKostenVorschuss.Name = "tbKostenVorschuss";
            this.tbKostenVorschuss.Size = new System.Drawing.Size(315, 20);
            this.tbKostenVorschuss.TabIndex = 33;
            // 
            // tbKostenstand
            // 
            this.tbKostenstand.Location = new System.Drawing.Point(190, 82);
            this.tbKostenstand.Name = "tbKostenstand";
            this.tbKostenstand.Size = new System.Drawing.Size(315, 20);
            this.tbKostenstand.TabIndex = 34;
            // 
            // lbKuerzelSachbearbeiter
            // 
            this.lbKuerzelSachbearbeiter.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.lbKuerzelSachbearbeiter.Location = new System.Drawing.Point(513, 30);
            this.lbKuerzelSachbearbeiter.Name = "lbKuerzelSachbearbeiter";
            this.lbKuerzelSachbearbeiter.Size = new System.Drawing.Size(30, 20);
            this.lbKuerzelSachbearbeiter.TabIndex = 15;
            // 
            // tbGutachtennr
            // 
            this.tbGutachtennr.Location = new System.Drawing.Point(190, 106);
            this.tbGutachtennr.Name = "tbGutachtennr";
            this.tbGutachtennr.Size = new System.Drawing.Size(142, 20);
            this.tbGutachtennr.TabIndex = 35;
            // 
            // tbAktenNr
            // 
            this.tbAktenNr.Location = new System.Drawing.Point(417, 106);
            this.tbAktenNr.Name = "tbAktenNr";
            this.tbAktenNr.Size = new System.Drawing.Size(88, 20);
            this.tbAktenNr.TabIndex = 36;
            // 
            // label6
            // 
            this.label6.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.label6.Location = new System.Drawing.Point(338, 104);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(74, 22);
            this.label6.TabIndex = 18;
            this.label6.Text = "Akten Nr:";
            this.label6.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // BrimezaCtrl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.label6);
            this.Controls.Add(this.tbAktenNr);
            this.Controls.Add(this.tbGutachtennr);
            this.Controls.Add(this.lbKuerzelSachbearbeiter);
            this.Controls.Add(this.tbKostenstand);
            this.Controls.Add(this.tbKostenVorschuss);
            this.Controls.Add(this.lbKuerzelSachverstaendiger);
            this.Controls.Add(this.label5);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.cbSachbearbeiter);
            this.Controls.Add(this.cbSachverstaendiger);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.label1);
            this.Name = "BrimezaCtrl";
            this.Size = new System.Drawing.Size(581, 134);
            this.Load += new System.EventHandler(this.BrimezaCtrl_Load);
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        #endregion

        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.ComboBox cbSachverstaendiger;
        private System.Windows.Forms.ComboBox cbSachbearbeiter;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Label lbKuerzelSachverstaendiger;
        private System.Windows.Forms.TextBox tbKostenVorschuss;
        private System.Windows.Forms.TextBox tbKostenstand;
        private System.Windows.Forms.Label lbKuerzelSachbearbeiter;
        private System.Windows.Forms.TextBox tbGutachtennr;
        private System.Windows.Forms.TextBox tbAktenNr;
        private System.Windows.Forms.Label label6;
    }
}
