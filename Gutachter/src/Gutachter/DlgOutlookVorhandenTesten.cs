/*
 * Nothing is tested until the button is clicked. The click creates an Outlook application object
 * through NetOffice, logs on to the MAPI namespace, opens the default calendar and writes its item
 * count into lbErgebniss. Any exception on that path replaces the result text with the failure
 * message instead.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace Gutachter
{
    /// <summary>
    /// Testet, ob Outlook vorhanden ist: meldet sich am MAPI-Namensraum
    /// an und liest den Standardkalender.
    /// </summary>
    public class DlgOutlookVorhandenTesten : Form
    {
        private Label lbErgebniss;
        private Button btTestStarten;
        private Button btAbbruch;

        public DlgOutlookVorhandenTesten()
        {
            Text = "OutlookVorhandenTesten";
            Controls.Add(new Label { Text = "Es wird getestet, ob Microsoft Outlook vorhanden ist...", Location = new Point(12, 12), Size = new Size(400, 20) });
            lbErgebniss = new Label { Text = ".. noch nicht getestet ...", Location = new Point(12, 40), Size = new Size(400, 40) };
            btTestStarten = new Button { Text = "Test starten", Location = new Point(232, 88), Size = new Size(90, 26) };
            btTestStarten.Click += new EventHandler(btTestStarten_Click);
            btAbbruch = new Button { Text = "Abbruch", DialogResult = DialogResult.Cancel, Location = new Point(332, 88), Size = new Size(80, 26) };
            Controls.Add(lbErgebniss);
            Controls.Add(btTestStarten);
            Controls.Add(btAbbruch);
            CancelButton = btAbbruch;
            FormBorderStyle = FormBorderStyle.FixedDialog;
            StartPosition = FormStartPosition.CenterParent;
            ClientSize = new Size(424, 126);
        }

        private void btTestStarten_Click(object sender, EventArgs e)
        {
            try
            {
                NetOffice.OutlookApi.Application oOutlook = new NetOffice.OutlookApi.Application();
                NetOffice.OutlookApi._NameSpace oMapiNamespace = oOutlook.GetNamespace("MAPI");
                // Logs on with an empty profile name and null for the remaining arguments.
                oMapiNamespace.Logon("", null, null, null);
                NetOffice.OutlookApi.MAPIFolder kalender = oMapiNamespace.GetDefaultFolder(NetOffice.OutlookApi.Enums.OlDefaultFolders.olFolderCalendar);
                // Reading the item count shows that the calendar could actually be opened, not
                // just that the COM object was created.
                lbErgebniss.Text = string.Format("Outlook ist vorhanden und kann benutzt werden. Termine im Kalender = {0}", kalender.Items.Count);
            }
            catch (Exception ex)
            {
                // Every failure ends here, whether Outlook is missing, the logon fails or the
                // folder cannot be opened; only ex.Message is shown.
                lbErgebniss.Text = string.Format("Outlook nicht vorhanden. Fehler = {0}", ex.Message);
            }
        }
    }
}
