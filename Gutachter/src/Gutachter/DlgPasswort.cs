/*
 * A fixed-size modal prompt: both buttons carry a DialogResult, so OK (or Enter) and Abbrechen (or
 * Escape) close the form without any code here. The caller reads the public Password box after
 * ShowDialog.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace Gutachter
{
    /// <summary>
    /// Fragt ein Passwort ab. Der Aufrufer vergleicht den eingegebenen Text (Password.Text).
    /// </summary>
    public class DlgPasswort : Form
    {
        public TextBox Password;
        private Button btOK;
        private Button btAbbrechen;

        public DlgPasswort()
        {
            Text = "Passwort";
            Controls.Add(new Label { Text = "Passwort", Location = new Point(12, 15), Size = new Size(80, 20) });
            // PasswordChar only masks what is displayed; Text still holds the plain input.
            Password = new TextBox { PasswordChar = '*', Location = new Point(100, 12), Size = new Size(200, 22) };
            // OK closes without checking the input, so an empty password also returns
            // DialogResult.OK.
            btOK = new Button { Text = "OK", DialogResult = DialogResult.OK, Location = new Point(130, 46), Size = new Size(80, 26) };
            btAbbrechen = new Button { Text = "Abbrechen", DialogResult = DialogResult.Cancel, Location = new Point(220, 46), Size = new Size(80, 26) };
            Controls.Add(Password);
            Controls.Add(btOK);
            Controls.Add(btAbbrechen);
            AcceptButton = btOK;
            CancelButton = btAbbrechen;
            FormBorderStyle = FormBorderStyle.FixedDialog;
            StartPosition = FormStartPosition.CenterParent;
            ClientSize = new Size(312, 84);
        }
    }
}
