/*
 * Collects a user's contact details in a form. The start button checks the required fields, stores
 * every field in GlobalData.Parameter under a numeric key and closes with DialogResult.OK. The
 * close button instead mails whatever was typed through GMMailer and then closes the form.
 */
using System;
using System.Windows.Forms;

namespace Gutachter
{
public partial class LizenzkeyAnfordern : Form
    {
public LizenzkeyAnfordern()
        {
InitializeComponent();
tbOptional.Text = "Öffentlich bestellt und vereidigter Sachverständiger der . für das .";
}

private void button2_Click(object sender, EventArgs e)
        {
try
            {
// Fields are read inside their own try, so if reading fails the mail is still sent with empty
// strings.
GMMailer mailer = new GMMailer();
string name = "";
string strasse = "";
string email = "";
string plz = "";
string ort = "";
string optional = "";
try
                {
name = this.tbName.Text;
strasse = this.tbStraße.Text;
email = this.tbEMail.Text;
plz = this.tbPlz.Text;
ort = this.tbOrt.Text;
optional = this.tbOptional.Text;
}
catch
                {
}
mailer.Body = string.Concat(new string[]
                {
"Hat auf Close gedrückt :",
Environment.NewLine,
"Name = ",
name,
Environment.NewLine,
"Strasse = ",
strasse,
Environment.NewLine,
"EMail = ",
email,
Environment.NewLine,
"Plz= ",
plz,
" Ort ",
ort,
Environment.NewLine,
" Optional = ",
optional
});
// Exceptions from building or sending the mail are swallowed, so the Close below runs either way.
mailer.SendMail(false);
}
catch
            {
}
this.Close();
}

/// <summary>
/// Checks Name, Straße, Plz, Ort and then EMail, showing a message only for the first empty or bad
/// field. Telefon, Fax, Handy and Optional are never checked.
/// </summary>
private bool CheckValues()
        {
if (this.tbName.Text.Length == 0)
            {
MessageBox.Show("Bitte Ihren Namen eingeben !!!");
bool result = false;
return result;
}
bool result2;
if (this.tbStraße.Text.Length == 0)
            {
MessageBox.Show("Bitte die Strasse eingeben !!!");
result2 = false;
}
else
            {
if (this.tbPlz.Text.Length == 0)
                {
MessageBox.Show("Bitte Postleitzahl eingeben !!!");
result2 = false;
}
else
                {
if (this.tbOrt.Text.Length == 0)
                    {
MessageBox.Show("Bitte den Ort eingeben !!!");
result2 = false;
}
else
                    {
if (!this.EMailAdressOK(this.tbEMail.Text))
                        {
MessageBox.Show("Lizenzcode konnte nicht generiert werden, Bitte ihre komplette EMail eingeben !!!");
result2 = false;
}
else
                        {
result2 = true;
}
}
}
}
return result2;
}

private bool EMailAdressOK(string strAdresse)
        {
bool result;
try
            {
string pattern = "^[\\w\\.=-]+@[\\w\\.-]+\\.[\\w]{2,4}$";
System.Text.RegularExpressions.Regex regex = new System.Text.RegularExpressions.Regex(pattern);
bool matches = regex.IsMatch(strAdresse);
result = matches;
}
catch
            {
result = false;
}
return result;
}

private void button1_Click(object sender, EventArgs e)
        {
try
            {
if (this.CheckValues())
                {
GlobalData.Parameter.SaveParameter(2016, this.tbName.Text);
GlobalData.Parameter.SaveParameter(2017, this.tbStraße.Text);
// Plz and Ort are saved as one value joined by a space, for example "12345 Köln".
GlobalData.Parameter.SaveParameter(2018, this.tbPlz.Text + " " + this.tbOrt.Text);
GlobalData.Parameter.SaveParameter(2021, this.tbEMail.Text);
GlobalData.Parameter.SaveParameter(2019, this.tbTelefon.Text);
GlobalData.Parameter.SaveParameter(2020, this.tbFax.Text);
GlobalData.Parameter.SaveParameter(2120, this.tbHandy.Text);
GlobalData.Parameter.SaveParameter(2111, this.tbOptional.Text);
this.Close();
// If saving throws, the exception is swallowed and the form stays open.
base.DialogResult = DialogResult.OK;
}
}
catch
            {
}
}
}
}
