using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using MimeKit;

namespace Gutachter
{
    /// <summary>
    /// Stellt eine E-Mail mit Empfängern und Dateianhängen zusammen und zeigt sie im
    /// Standard-Mailprogramm zum Bearbeiten und Senden an (SendMailPopup). Die Mail wird als
    /// ungesendeter Entwurf (.eml, X-Unsent) im Temp-Ordner abgelegt und mit dem Mailprogramm
    /// geöffnet; gesendet wird erst dort durch den Benutzer.
    /// </summary>
    public class MAPI
    {
        private readonly List<string> m_To = new List<string>();
        private readonly List<string> m_Cc = new List<string>();
        private readonly List<string> m_Attachments = new List<string>();

        public void AddRecipientTo(string strEmail) { m_To.Add(strEmail); }

        public void AddRecipientCC(string strEmail) { m_Cc.Add(strEmail); }

        public void AddAttachment(string strDateiname) { m_Attachments.Add(strDateiname); }

        /// <summary>
        /// Legt den Entwurf an und öffnet ihn mit dem Mailprogramm.
        /// </summary>
        public void SendMailPopup(string strSubject, string strBody)
        {
            MimeMessage message = new MimeMessage();
            foreach (string to in m_To) message.To.Add(MailboxAddress.Parse(to));
            foreach (string cc in m_Cc) message.Cc.Add(MailboxAddress.Parse(cc));
            message.Subject = strSubject;
            message.Headers.Add("X-Unsent", "1");

            BodyBuilder builder = new BodyBuilder { TextBody = strBody };
            foreach (string datei in m_Attachments)
                builder.Attachments.Add(datei.Replace('\\', Path.DirectorySeparatorChar));
            message.Body = builder.ToMessageBody();

            string strEntwurf = Path.Combine(Path.GetTempPath(), string.Format("GM_Mail_{0:yyyyMMdd_HHmmss_fff}.eml", DateTime.Now));
            message.WriteTo(strEntwurf);

            Process.Start(new ProcessStartInfo(strEntwurf) { UseShellExecute = true });
        }
    }
}
