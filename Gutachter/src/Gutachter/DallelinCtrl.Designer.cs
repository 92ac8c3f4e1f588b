using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace Gutachter
{
    partial class DallelinCtrl
    {
        /// <summary> 
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }


        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.ComboBox cbSachbearbeiter;
        private System.Windows.Forms.ComboBox cbNiederlassung;
        private System.Windows.Forms.ComboBox cbProjectArt;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.ComboBox cbWegen;
        private System.Windows.Forms.TextBox tbGutachtennr;
        private System.Windows.Forms.Label lbKuerzelSachbearbeiter;
        private System.Windows.Forms.Label lbKuerzelNiederlassung;
        private System.Windows.Forms.Label lbKuerzelProjectArt;


        #region Component Designer generated code

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.label1 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.cbSachbearbeiter = new System.Windows.Forms.ComboBox();
            this.cbNiederlassung = new System.Windows.Forms.ComboBox();
            this.cbProjectArt = new System.Windows.Forms.ComboBox();
            this.label4 = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.cbWegen = new System.Windows.Forms.ComboBox();
            this.tbGutachtennr = new System.Windows.Forms.TextBox();
            this.lbKuerzelSachbearbeiter = new System.Windows.Forms.Label();
            this.lbKuerzelNiederlassung = new System.Windows.Forms.Label();
            this.lbKuerzelProjectArt = new System.Windows.Forms.Label();
            this.SuspendLayout();
            // 
            // label1
            // 
            this.label1.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.label1.Location = new System.Drawing.Point(4, 4);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(185, 22);
            this.label1.TabIndex = 0;
            this.label1.Text = "Sachbearbeiter :";
            this.label1.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label2
            // 
            this.label2.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.label2.Location = new System.Drawing.Point(4, 30);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(185, 22);
            this.label2.TabIndex = 1;
            this.label2.Text = "Niederlassung :";
            this.label2.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label3
            // 
            this.label3.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.label3.Location = new System.Drawing.Point(4, 81);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(185, 22);
            this.label3.TabIndex = 2;
            this.label3.Text = "Wegen:";
            this.label3.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // cbSachbearbeiter
            // 
            this.cbSachbearbeiter.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbSachbearbeiter.FormattingEnabled = true;
            this.cbSachbearbeiter.Location = new System.Drawing.Point(191, 4);
            this.cbSachbearbeiter.Name = "cbSachbearbeiter";
            this.cbSachbearbeiter.Size = new System.Drawing.Size(316, 21);
            this.cbSachbearbeiter.TabIndex = 3;
            // 
            // cbNiederlassung
            // 
            this.cbNiederlassung.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbNiederlassung.FormattingEnabled = true;
            this.cbNiederlassung.Location = new System.Drawing.Point(191, 30);
            this.cbNiederlassung.Name = "cbNiederlassung";
            this.cbNiederlassung.Size = new System.Drawing.Size(316, 21);
            this.cbNiederlassung.TabIndex = 4;
            // 
            // cbProjectArt
            // 
            this.cbProjectArt.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbProjectArt.FormattingEnabled = true;
            this.cbProjectArt.Location = new System.Drawing.Point(191, 56);
            this.cbProjectArt.Name = "cbProjectArt";
            this.cbProjectArt.Size = new System.Drawing.Size(316, 21);
            this.cbProjectArt.TabIndex = 5;
            // 
            // label4
            // 
            this.label4.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.label4.Location = new System.Drawing.Point(4, 55);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(185, 22);
            this.label4.TabIndex = 6;
            this.label4.Text = "Projektart:";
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
            // cbWegen
            // 
            this.cbWegen.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbWegen.FormattingEnabled = true;
            this.cbWegen.Location = new System.Drawing.Point(191, 82);
            this.cbWegen.Name = "cbWegen";
            this.cbWegen.Size = new System.Drawing.Size(316, 21);
            this.cbWegen.TabIndex = 8;
            // 
            // tbGutachtennr
            // 
            this.tbGutachtennr.Location = new System.Drawing.Point(191, 107);
            this.tbGutachtennr.Name = "tbGutachtennr";
            this.tbGutachtennr.ReadOnly = true;
            this.tbGutachtennr.Size = new System.Drawing.Size(168, 20);
            this.tbGutachtennr.TabIndex = 9;
            // 
            // lbKuerzelSachbearbeiter
            // 
            this.lbKuerzelSachbearbeiter.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.lbKuerzelSachbearbeiter.Location = new System.Drawing.Point(513, 5);
            this.lbKuerzelSachbearbeiter.Name = "lbKuerzelSachbearbeiter";
            this.lbKuerzelSachbearbeiter.Size = new System.Drawing.Size(30, 20);
            this.lbKuerzelSachbearbeiter.TabIndex = 10;
            this.lbKuerzelSachbearbeiter.TextChanged += new System.EventHandler(this.TextWasChanged);
            // 
            // lbKuerzelNiederlassung
            // 
            this.lbKuerzelNiederlassung.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.lbKuerzelNiederlassung.Location = new System.Drawing.Point(513, 30);
            this.lbKuerzelNiederlassung.Name = "lbKuerzelNiederlassung";
            this.lbKuerzelNiederlassung.Size = new System.Drawing.Size(30, 20);
            this.lbKuerzelNiederlassung.TabIndex = 11;
            this.lbKuerzelNiederlassung.TextChanged += new System.EventHandler(this.TextWasChanged);
            // 
            // lbKuerzelProjectArt
            // 
            this.lbKuerzelProjectArt.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.lbKuerzelProjectArt.Location = new System.Drawing.Point(513, 57);
            this.lbKuerzelProjectArt.Name = "lbKuerzelProjectArt";
            this.lbKuerzelProjectArt.Size = new System.Drawing.Size(30, 20);
            this.lbKuerzelProjectArt.TabIndex = 12;
            this.lbKuerzelProjectArt.TextChanged += new System.EventHandler(this.TextWasChanged);
            // 
            // DallelinCtrl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.lbKuerzelProjectArt);
            this.Controls.Add(this.lbKuerzelNiederlassung);
            this.Controls.Add(this.lbKuerzelSachbearbeiter);
            this.Controls.Add(this.tbGutachtennr);
            this.Controls.Add(this.cbWegen);
            this.Controls.Add(this.label5);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.cbProjectArt);
            this.Controls.Add(this.cbNiederlassung);
            this.Controls.Add(this.cbSachbearbeiter);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.label1);
            this.Name = "DallelinCtrl";
            this.Size = new System.Drawing.Size(555, 134);
            this.Load += new System.EventHandler(this.DallelinCtrl_Load);
            this.ResumeLayout(false);
            this.PerformLayout();

		}

        #endregion
    }
}
