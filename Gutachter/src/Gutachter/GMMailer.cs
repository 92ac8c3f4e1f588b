/*
 * Sends a plain-text mail over SMTP with MailKit on a new thread. The public SendMail stores the
 * recipient flag in a field and starts the protected overload. That overload replaces the sender,
 * recipient and subject with fixed values and sends the Body set by the caller. It adds further
 * recipients depending on the homepage BestellinfoBoundary returns and on the flag. The call
 * returns at once, and no outcome is reported back.
 */
using System;
using System.Linq;
using System.Threading;
using MimeKit;
using MailKit.Net.Smtp;
using MailKit.Security;

namespace Gutachter
{
    public class GMMailer
    {

        private string _Body;
        public string Body
        {
            get { return _Body; }
            set { _Body = value; }
        }

        /// <summary>
        /// Written by the public SendMail before the thread starts and read by the worker; it only
        /// controls the second homepage-dependent recipient.
        /// </summary>
        private bool SendTooAll = false;

        public string FromName { get; set; } = "";
        public string FromEMailAdresse { get; set; } = "";
        public string ToEMailAdresse1 { get; set; } = "";
        public string ToEMailAdresse2 { get; set; } = "";
        public string Subject { get; set; } = "";

        public GMMailer()
        {

        }

        public void SendMail(bool bSendToAll = false)
        {
            SendTooAll = bSendToAll;

            // The new thread is a foreground thread, so a send in progress keeps the process alive
            // until it finishes.
            ThreadStart ts = new ThreadStart( SendMail);
            Thread Reihe = new Thread(ts);
            Reihe.Start();

        }
        protected void SendMail()
        {
            // These assignments overwrite whatever a caller put into the properties; only Body is
            // taken from outside.
            FromName = "Gutachten Manager";
            FromEMailAdresse = "host@vendor.example";
            ToEMailAdresse1 = "gm@vendor.example";
            ToEMailAdresse2 = "";
            Subject = "Lizenzkeyanfordern ";
            Body = _Body;

            // Any failure while building the message, connecting, authenticating or sending is
            // caught and discarded, so the mail simply is not sent.
            try
            {
                MimeMessage message = new MimeMessage();
                MailboxAddress from = new MailboxAddress(FromName, FromEMailAdresse);
                message.From.Add(from);
                message.To.Add(MailboxAddress.Parse(ToEMailAdresse1));

                BestellinfoBoundary bestellinfo = new BestellinfoBoundary();
                string homepage = bestellinfo.GetHomepage();
                if (homepage == "www.partner-one.example")
                {
                    message.To.Add(MailboxAddress.Parse("gm@partner-one.example"));
                }

                if (SendTooAll)
                {
                    if (homepage == "www.partner-two.example")
                    {
                        message.To.Add(MailboxAddress.Parse("software@partner-two.example"));
                    }
                }

                if (!string.IsNullOrEmpty(ToEMailAdresse2))
                {
                    message.To.Add(MailboxAddress.Parse(ToEMailAdresse2));    // mehrere absender 
                }

                message.Subject = Subject;

                TextPart text = new TextPart(MimeKit.Text.TextFormat.Plain);
                text.Text = Body;
                message.Body = text;

                SmtpClient smtpMail = new SmtpClient();
                // The mail server comes from the settings (Gutachter.exe.config); without them the
                // vendor's server is used.
                string smtpHost = System.Configuration.ConfigurationManager.AppSettings["SmtpHost"] ?? "smtp.1und1.de";
                int smtpPort;
                // A missing or non-numeric SmtpPort falls back to 587. SmtpSicherheit must exactly
                // name a SecureSocketOptions member, for example SslOnConnect together with port
                // 465; otherwise StartTls is used.
                if (!int.TryParse(System.Configuration.ConfigurationManager.AppSettings["SmtpPort"], out smtpPort)) smtpPort = 587;
                SecureSocketOptions smtpSicherheit;
                if (!Enum.TryParse(System.Configuration.ConfigurationManager.AppSettings["SmtpSicherheit"], out smtpSicherheit)) smtpSicherheit = SecureSocketOptions.StartTls;
                smtpMail.Connect(smtpHost, smtpPort, smtpSicherheit);
                smtpMail.Authenticate("host@vendor.example", "<SMTP_PASSWORD>");
                smtpMail.Send(message);
                smtpMail.Disconnect(true);
            }
            catch (Exception)
            {
            }

        }
        public void SendMailPerThreadWirdNichtMehrBenoetigt()
        {

            
        }
    }
}
