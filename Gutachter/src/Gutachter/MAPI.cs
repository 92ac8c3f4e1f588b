/*
 * Collects recipients and attachment paths through the Add methods; SendMailPopup then opens a
 * modal window prefilled with them, where To, Cc, subject and text can still be changed. Senden in
 * that window builds a MIME message from the field contents and the collected attachments and
 * delivers it over SMTP with MailKit. The Add calls must come before SendMailPopup. The lists are
 * never cleared, so a reused instance keeps earlier entries.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using MailKit.Net.Smtp;
using MailKit.Security;
using MimeKit;

namespace Gutachter
{
    /// <summary>
    /// Stellt eine E-Mail mit Empfängern und Dateianhängen zusammen und zeigt sie zum Bearbeiten und
    /// Senden an (SendMailPopup), wie es das Mailprogramm von Windows (Simple MAPI mit Dialog) tut.
    /// Stand-in für das Mailprogramm, das es hier nicht gibt: ein schlichtes Sendefenster
    /// (Empfänger, Kopie, Betreff, Text, Anhänge); "Senden" schickt die Mail mit dem Sachverständigen
    /// als Absender (Parameter 2016, 2021) an den Mailserver der Einstellungen (SmtpHost, SmtpPort,
    /// SmtpSicherheit in Gutachter.exe.config; hier die SMTP-Senke auf diesem Rechner).
    /// </summary>
    public class MAPI
    {
        /// <summary>
        /// Entries are joined with "; " for the window and split again by InternetAddressList.Parse
        /// when sending; two entries become "first; second".
        /// </summary>
        private readonly List<string> m_To = new List<string>();
        private readonly List<string> m_Cc = new List<string>();
        private readonly List<string> m_Attachments = new List<string>();

        public void AddRecipientTo(string strEmail) { m_To.Add(strEmail); }

        public void AddRecipientCC(string strEmail) { m_Cc.Add(strEmail); }

        public void AddAttachment(string strDateiname) { m_Attachments.Add(strDateiname); }

        /// <summary>
        /// Zeigt die Mail im Sendefenster; gesendet wird sie dort mit "Senden".
        /// </summary>
        public void SendMailPopup(string strSubject, string strBody)
        {
            // The window is disposed when it closes; closing it without Senden sends nothing.
            using (Sendefenster fenster = new Sendefenster(string.Join("; ", m_To), string.Join("; ", m_Cc), strSubject, strBody, m_Attachments))
                fenster.ShowDialog();
        }

        private static void Senden(string strTo, string strCc, string strSubject, string strBody, IEnumerable<string> attachments)
        {
            MimeMessage message = new MimeMessage();
            // The sender's display name comes from parameter 2016 and the address from parameter
            // 2021.
            message.From.Add(new MailboxAddress(GlobalData.Parameter.GetParameterFromDB(2016), GlobalData.Parameter.GetParameterFromDB(2021)));
            message.To.AddRange(InternetAddressList.Parse(strTo));
            // A blank Cc field is skipped. Addresses that do not parse throw, and the Senden
            // button reports the error.
            if (strCc.Trim().Length > 0) message.Cc.AddRange(InternetAddressList.Parse(strCc));
            message.Subject = strSubject;

            BodyBuilder builder = new BodyBuilder { TextBody = strBody };
            foreach (string datei in attachments)
                builder.Attachments.Add(datei.Replace('\\', Path.DirectorySeparatorChar));
            message.Body = builder.ToMessageBody();

            int port;
            // A missing or non-numeric SmtpPort means 25. SmtpSicherheit must name a
            // SecureSocketOptions value such as StartTls; otherwise Auto is used.
            if (!int.TryParse(System.Configuration.ConfigurationManager.AppSettings["SmtpPort"], out port)) port = 25;
            SecureSocketOptions sicherheit;
            if (!Enum.TryParse(System.Configuration.ConfigurationManager.AppSettings["SmtpSicherheit"], out sicherheit)) sicherheit = SecureSocketOptions.Auto;
            using (SmtpClient smtp = new SmtpClient())
            {
                // Connects without logging in, sends, and ends the session with QUIT through
                // Disconnect(true).
                smtp.Connect(System.Configuration.ConfigurationManager.AppSettings["SmtpHost"], port, sicherheit);
                smtp.Send(message);
                smtp.Disconnect(true);
            }
        }

        /// <summary>Das Sendefenster des Mailprogramms.</summary>
        private class Sendefenster : Form
        {
            public Sendefenster(string strTo, string strCc, string strSubject, string strBody, List<string> attachments)
            {
                Text = "E-Mail senden";
                ClientSize = new System.Drawing.Size(520, 400);
                StartPosition = FormStartPosition.CenterParent;
                TableLayoutPanel felder = new TableLayoutPanel { Dock = DockStyle.Fill, ColumnCount = 2, Padding = new Padding(8) };
                felder.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 80));
                felder.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 100));
                TextBox tbTo = Feld(felder, "An:", strTo), tbCc = Feld(felder, "Cc:", strCc), tbSubject = Feld(felder, "Betreff:", strSubject);
                // Attachments are shown by file name only and cannot be edited; the full paths are
                // what gets sent.
                Feld(felder, "Anhänge:", string.Join("; ", attachments.Select(Path.GetFileName))).ReadOnly = true;
                TextBox tbBody = Feld(felder, "Text:", strBody);
                tbBody.Multiline = true;
                tbBody.Height = 200;
                Button btSenden = new Button { Name = "btSenden", Text = "Senden", Dock = DockStyle.Bottom };
                // On success the window closes. On failure the message appears and the window
                // stays open with the entered values for another try.
                btSenden.Click += (s, e) =>
                {
                    try
                    {
                        Senden(tbTo.Text, tbCc.Text, tbSubject.Text, tbBody.Text, attachments);
                        Close();
                    }
                    catch (Exception ex)
                    {
                        MessageBox.Show(string.Format("Die Mail wurde nicht gesendet  Grund = {0}", ex.Message));
                    }
                };
                Controls.Add(felder);
                // The button is added after the Fill table, so WinForms docks it first at the
                // bottom and the table takes the rest.
                Controls.Add(btSenden);
                AcceptButton = btSenden;
            }

            /// <summary>
            /// Adds a label and a text box as the next two cells of the two-column table, so each
            /// call makes one row, in call order.
            /// </summary>
            private static TextBox Feld(TableLayoutPanel felder, string strLabel, string strWert)
            {
                felder.Controls.Add(new Label { Text = strLabel, AutoSize = true });
                TextBox tb = new TextBox { Text = strWert, Dock = DockStyle.Fill };
                felder.Controls.Add(tb);
                return tb;
            }
        }
    }
}
