using System;
using System.Drawing;
using System.Windows.Forms;

namespace Gutachter
{
partial class LizenzkeyAnfordern
    {
private System.ComponentModel.IContainer components = null;
private Label label2;
private TextBox tbName;
private TextBox tbOptional;
private Button button1;
private Button btCancel;
private Label label3;
private TextBox tbPlz;
private TextBox tbOrt;
private Label label4;
private Label label6;
private Label label1;
private TextBox tbEMail;
private TextBox tbStraße;
private Label label5;
private Label label7;
private TextBox tbTelefon;
private Label label8;
private TextBox tbFax;
private Label label9;
private Label label10;
private TextBox tbHandy;

protected override void Dispose(bool disposing)
        {
if (disposing && (this.components != null))
            {
this.components.Dispose();
}
base.Dispose(disposing);
}

private void InitializeComponent()
        {
this.label2 = new Label();
this.tbName = new TextBox();
this.tbOptional = new TextBox();
this.button1 = new Button();
this.btCancel = new Button();
this.label3 = new Label();
this.tbPlz = new TextBox();
this.tbOrt = new TextBox();
this.label4 = new Label();
this.label6 = new Label();
this.label1 = new Label();
this.tbEMail = new TextBox();
this.tbStraße = new TextBox();
this.label5 = new Label();
this.label7 = new Label();
this.tbTelefon = new TextBox();
this.label8 = new Label();
this.tbFax = new TextBox();
this.label9 = new Label();
this.label10 = new Label();
this.tbHandy = new TextBox();
this.SuspendLayout();
//
// label2
//
this.label2.BorderStyle = BorderStyle.Fixed3D;
this.label2.Location = new Point(27, 24);
this.label2.Name = "label2";
this.label2.Size = new Size(63, 20);
this.label2.TabIndex = 1;
this.label2.Text = "Name";
//
// tbName
//
this.tbName.Location = new Point(89, 24);
this.tbName.Name = "tbName";
this.tbName.Size = new Size(492, 20);
this.tbName.TabIndex = 1;
//
// tbOptional
//
this.tbOptional.Location = new Point(89, 192);
this.tbOptional.Multiline = true;
this.tbOptional.Name = "tbOptional";
this.tbOptional.Size = new Size(492, 57);
this.tbOptional.TabIndex = 9;
//
// button1
//
this.button1.Location = new Point(89, 284);
this.button1.Name = "button1";
this.button1.Size = new Size(194, 61);
this.button1.TabIndex = 10;
this.button1.Text = "Programm starten";
this.button1.UseVisualStyleBackColor = true;
this.button1.Click += new EventHandler(this.button1_Click);
//
// btCancel
//
this.btCancel.DialogResult = DialogResult.Cancel;
this.btCancel.Location = new Point(382, 284);
this.btCancel.Name = "btCancel";
this.btCancel.Size = new Size(199, 61);
this.btCancel.TabIndex = 11;
this.btCancel.Text = "Programm beenden";
this.btCancel.UseVisualStyleBackColor = true;
this.btCancel.Click += new EventHandler(this.button2_Click);
//
// label3
//
this.label3.BorderStyle = BorderStyle.Fixed3D;
this.label3.Location = new Point(27, 68);
this.label3.Name = "label3";
this.label3.Size = new Size(63, 19);
this.label3.TabIndex = 9;
this.label3.Text = "Plz";
//
// tbPlz
//
this.tbPlz.Location = new Point(89, 70);
this.tbPlz.Name = "tbPlz";
this.tbPlz.Size = new Size(91, 20);
this.tbPlz.TabIndex = 3;
//
// tbOrt
//
this.tbOrt.Location = new Point(226, 70);
this.tbOrt.Name = "tbOrt";
this.tbOrt.Size = new Size(355, 20);
this.tbOrt.TabIndex = 4;
//
// label4
//
this.label4.BorderStyle = BorderStyle.Fixed3D;
this.label4.Location = new Point(180, 70);
this.label4.Name = "label4";
this.label4.Size = new Size(43, 20);
this.label4.TabIndex = 12;
this.label4.Text = "Ort";
//
// label6
//
this.label6.BorderStyle = BorderStyle.Fixed3D;
this.label6.Location = new Point(26, 192);
this.label6.Name = "label6";
this.label6.Size = new Size(63, 19);
this.label6.TabIndex = 14;
this.label6.Text = "Optional";
//
// label1
//
this.label1.BorderStyle = BorderStyle.Fixed3D;
this.label1.Location = new Point(27, 91);
this.label1.Name = "label1";
this.label1.Size = new Size(63, 20);
this.label1.TabIndex = 15;
this.label1.Text = "EMail :";
//
// tbEMail
//
this.tbEMail.Location = new Point(89, 92);
this.tbEMail.Name = "tbEMail";
this.tbEMail.Size = new Size(492, 20);
this.tbEMail.TabIndex = 5;
//
// tbStraße
//
this.tbStraße.Location = new Point(89, 47);
this.tbStraße.Name = "tbStraße";
this.tbStraße.Size = new Size(492, 20);
this.tbStraße.TabIndex = 2;
//
// label5
//
this.label5.BorderStyle = BorderStyle.Fixed3D;
this.label5.Location = new Point(27, 45);
this.label5.Name = "label5";
this.label5.Size = new Size(63, 20);
this.label5.TabIndex = 17;
this.label5.Text = "Straße";
//
// label7
//
this.label7.AutoSize = true;
this.label7.Location = new Point(589, 93);
this.label7.Name = "label7";
this.label7.Size = new Size(236, 13);
this.label7.TabIndex = 19;
this.label7.Text = "<- Der Lizenzcode wird zu dieser EMail gesendet";
//
// tbTelefon
//
this.tbTelefon.Location = new Point(89, 114);
this.tbTelefon.Name = "tbTelefon";
this.tbTelefon.Size = new Size(492, 20);
this.tbTelefon.TabIndex = 6;
//
// label8
//
this.label8.BorderStyle = BorderStyle.Fixed3D;
this.label8.Location = new Point(27, 113);
this.label8.Name = "label8";
this.label8.Size = new Size(63, 20);
this.label8.TabIndex = 21;
this.label8.Text = "Telefon :";
//
// tbFax
//
this.tbFax.Location = new Point(89, 136);
this.tbFax.Name = "tbFax";
this.tbFax.Size = new Size(492, 20);
this.tbFax.TabIndex = 7;
//
// label9
//
this.label9.BorderStyle = BorderStyle.Fixed3D;
this.label9.Location = new Point(27, 136);
this.label9.Name = "label9";
this.label9.Size = new Size(63, 20);
this.label9.TabIndex = 23;
this.label9.Text = "Fax  :";
//
// label10
//
this.label10.BorderStyle = BorderStyle.Fixed3D;
this.label10.Location = new Point(26, 159);
this.label10.Name = "label10";
this.label10.Size = new Size(63, 20);
this.label10.TabIndex = 24;
this.label10.Text = "Handy  :";
//
// tbHandy
//
this.tbHandy.Location = new Point(90, 159);
this.tbHandy.Name = "tbHandy";
this.tbHandy.Size = new Size(139, 20);
this.tbHandy.TabIndex = 8;
//
// LizenzkeyAnfordern
//
this.AutoScaleDimensions = new SizeF(6F, 13F);
this.AutoScaleMode = AutoScaleMode.Font;
this.ClientSize = new Size(911, 390);
this.ControlBox = false;
this.Controls.Add(this.tbHandy);
this.Controls.Add(this.label10);
this.Controls.Add(this.tbFax);
this.Controls.Add(this.label9);
this.Controls.Add(this.tbTelefon);
this.Controls.Add(this.label8);
this.Controls.Add(this.label7);
this.Controls.Add(this.tbStraße);
this.Controls.Add(this.label5);
this.Controls.Add(this.tbEMail);
this.Controls.Add(this.label1);
this.Controls.Add(this.label6);
this.Controls.Add(this.label4);
this.Controls.Add(this.tbOrt);
this.Controls.Add(this.tbPlz);
this.Controls.Add(this.label3);
this.Controls.Add(this.btCancel);
this.Controls.Add(this.button1);
this.Controls.Add(this.tbOptional);
this.Controls.Add(this.tbName);
this.Controls.Add(this.label2);
this.Name = "LizenzkeyAnfordern";
this.StartPosition = FormStartPosition.CenterScreen;
this.Text = "Ihre Stammdaten eingeben :";
this.TopMost = true;
this.ResumeLayout(false);
this.PerformLayout();
}
}
}
