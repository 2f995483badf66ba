/*
 * Sends e-mail through a wrapped SmtpClient. The constructors chain down to the last one, which
 * stores the client and an optional sender address. The host-based constructors build a network
 * client with explicit credentials and default SSL to on for ports 465 and 587; the parameterless
 * one reads its settings from appSettings. Every Send and SendWithAttachments overload fills in
 * nulls or one-element arrays and ends in the six-argument SendWithAttachments, which builds one
 * MailMessage and sends it synchronously.
 */
using System.Net.Mail; 
using System.Net; 
using System.Configuration; 
using System.Linq;
 
namespace dev.core.utils.web 
{ 
    public class SmtpSender: System.IDisposable 
    {
        public SmtpSender():
            this(
                LoadSmtpClientFromConfiguration()
            )
        {}

        public SmtpSender(string smtp_host, string smtp_username, string smtp_password):
            this(
                smtp_host,
                smtp_username,
                smtp_password,
                null
            ){}

        /// <summary>
        /// Without a port, 25 is used, which leaves SSL off in the next constructor.
        /// </summary>
        public SmtpSender(string smtp_host, string smtp_username, string smtp_password, string smtp_from_address):
            this(
                smtp_host,
                25,
                smtp_username,
                smtp_password,
                smtp_from_address
            )
        {}

        public SmtpSender(string smtp_host, int smtp_port, string smtp_username, string smtp_password):
            this(
                smtp_host,
                smtp_port,
                smtp_username,
                smtp_password,
                null
            ){}

        /// <summary>
        /// SSL follows the port: 465 or 587 turn it on, while 25 or 2525 leave it off.
        /// </summary>
        public SmtpSender(string smtp_host, int smtp_port, string smtp_username, string smtp_password, string smtp_from_address):
            this(
                smtp_host,
                smtp_port,
                smtp_port == 465 || smtp_port == 587,
                smtp_username,
                smtp_password,
                smtp_from_address
            )
        {}

        public SmtpSender(string smtp_host, int smtp_port, bool enable_ssl, string smtp_username, string smtp_password):
            this(
                smtp_host,
                smtp_port,
                enable_ssl,
                smtp_username,
                smtp_password,
                null
            ){}

        /// <summary>
        /// UseDefaultCredentials is set before Credentials because changing that flag replaces the
        /// Credentials value; the reverse order would lose the given user name and password.
        /// </summary>
        public SmtpSender(string smtp_host, int smtp_port, bool enable_ssl, string smtp_username, string smtp_password, string smtp_from_address) :
            this(
                new SmtpClient
                {
                    DeliveryMethod = SmtpDeliveryMethod.Network,
                    Host = smtp_host,
                    Port = smtp_port,
                    EnableSsl = enable_ssl,
                    UseDefaultCredentials = false,
                    Credentials = new NetworkCredential(smtp_username, smtp_password)
                },
                smtp_from_address
            ){}

        public SmtpSender(SmtpClient smtp_client):
            this(
                smtp_client,
                null
            ){}

        /// <summary>
        /// smtp_from_address may be null; sending then falls back to the credential user name.
        /// </summary>
        public SmtpSender(SmtpClient smtp_client, string smtp_from_address)
        {
            smtp = smtp_client;
            this.smtp_from_address = smtp_from_address;
        }


        /// <summary>
        /// Shared by every send and released by Dispose; derived classes can reach both fields.
        /// </summary>
        protected SmtpClient smtp;
        protected string smtp_from_address;

        /// <summary>
        /// Keys are matched by substring on lower-cased names. Among keys containing smtp, the
        /// first one also containing server or host gives the host, and the port, ssl, username and
        /// password keys are found the same way. For example, SmtpServer with SmtpPort=587 and no
        /// ssl key gives port 587 with SSL on. Without a host key, only the delivery method is set
        /// on the new client.
        /// </summary>
        private static SmtpClient LoadSmtpClientFromConfiguration()
        {
            var m_smtp = new SmtpClient();
            m_smtp.DeliveryMethod = SmtpDeliveryMethod.Network;

            
            var keys = ConfigurationManager.AppSettings.AllKeys.Where(p => p.ToLower().Contains("smtp"));
            var smtp_server_key = keys.Where(p => p.ToLower().Contains("server") || p.ToLower().Contains("host")).FirstOrDefault();
            if (smtp_server_key != null)
            {
                m_smtp.Host = ConfigurationManager.AppSettings[smtp_server_key];
                var smtp_port_key = keys.Where(p => p.ToLower().Contains("port")).FirstOrDefault();
                // A port value that is not an integer makes int.Parse throw FormatException,
                // failing the parameterless constructor.
                m_smtp.Port = smtp_port_key != null ? int.Parse(ConfigurationManager.AppSettings[smtp_port_key]) : 25;
                var smtp_ssl_key = keys.Where(p => p.ToLower().Contains("ssl")).FirstOrDefault();
                // An ssl value counts as on only for true or 1, in any case; any other value, such
                // as yes, turns SSL off.
                m_smtp.EnableSsl = smtp_ssl_key != null ? (ConfigurationManager.AppSettings[smtp_ssl_key].ToLower() == "true" || ConfigurationManager.AppSettings[smtp_ssl_key].ToLower() == "1") : m_smtp.Port == 465 || m_smtp.Port == 587;
                var smtp_username_key = keys.Where(p => p.ToLower().Contains("username")).FirstOrDefault();
                var smtp_password_key = keys.Where(p => p.ToLower().Contains("password")).FirstOrDefault();
                // Explicit credentials need both a user name and a password key; if either is
                // missing, the client uses the default credentials.
                if (smtp_username_key != null && smtp_password_key != null)
                {
                    m_smtp.UseDefaultCredentials = false;
                    m_smtp.Credentials = new NetworkCredential(ConfigurationManager.AppSettings[smtp_username_key], ConfigurationManager.AppSettings[smtp_password_key]);
                }
                else
                {
                    m_smtp.UseDefaultCredentials = true;
                }
            }

            return m_smtp;
        }


        #region IDisposable Members 
 
        public void Dispose() 
        { 
            // Nulling the field makes a second Dispose call do nothing.
            if (smtp != null) 
            { 
                smtp.Dispose(); 
                smtp = null; 
            } 
        }
         
        #endregion


        public void Send(string mail_to, string mail_subject, string mail_body)
        {
            Send(mail_to, null, mail_subject, mail_body);
        }
 
        public void Send(string mail_to, string[] mail_cc, string mail_subject, string mail_body)
        {
            Send(mail_to, mail_cc, null, mail_subject, mail_body);
        }
 
        public void Send(string mail_to, string[] mail_cc, string[] mail_bcc, string mail_subject, string mail_body)
        {
            Send(new string[] { mail_to }, mail_cc, mail_bcc, mail_subject, mail_body);
        }
 
        public void Send(string[] mail_to, string mail_subject, string mail_body)
        {
            Send(mail_to, null, mail_subject, mail_body);
        }
 
        public void Send(string[] mail_to, string[] mail_cc, string mail_subject, string mail_body)
        {
            Send(mail_to, mail_cc, null, mail_subject, mail_body);
        }
 
        public void Send(string[] mail_to, string[] mail_cc, string[] mail_bcc, string mail_subject, string mail_body)
        {
            SendWithAttachments(mail_to, mail_cc, mail_bcc, mail_subject, mail_body, null);
        }
 
        public void SendWithAttachments(string mail_to, string mail_subject, string mail_body, string[] attachments_path)
        {
            SendWithAttachments(mail_to, null, mail_subject, mail_body, attachments_path);
        }
 
        public void SendWithAttachments(string mail_to, string[] mail_cc, string mail_subject, string mail_body, string[] attachments_path)
        {
            SendWithAttachments(mail_to, mail_cc, null, mail_subject, mail_body, attachments_path);
        }
 
        public void SendWithAttachments(string mail_to, string[] mail_cc, string[] mail_bcc, string mail_subject, string mail_body, string[] attachments_path)
        {
            SendWithAttachments(new string[] { mail_to }, mail_cc, mail_bcc, mail_subject, mail_body, attachments_path);
        }
 
        public void SendWithAttachments(string[] mail_to, string mail_subject, string mail_body, string[] attachments_path)
        {
            SendWithAttachments(mail_to, null, mail_subject, mail_body, attachments_path);
        }
 
        public void SendWithAttachments(string[] mail_to, string[] mail_cc, string mail_subject, string mail_body, string[] attachments_path)
        {
            SendWithAttachments(mail_to, mail_cc, null, mail_subject, mail_body, attachments_path);
        }
 
        /// <summary>
        /// All overloads end here; null recipient, CC, BCC and attachment arrays mean none.
        /// </summary>
        public void SendWithAttachments(string[] mail_to, string[] mail_cc, string[] mail_bcc, string mail_subject, string mail_body, string[] attachments_path)
        {
            // The message is disposed after the send, which closes the attached files.
            using (var msg = new MailMessage())
            {
 
                // To 
                if (mail_to != null)
                {
                    // Entries that are null, empty or without '@' are dropped without error; the
                    // same filter applies to CC and BCC below. The collection still parses the
                    // remaining entries and throws for a malformed address.
                    mail_to.Where(p => string.IsNullOrEmpty(p) == false && p.Contains("@"))
                        .ToList().ForEach(p =>
                        {
                            msg.To.Add(p);
                        });
                }
 
                // CC 
                if (mail_cc != null) 
                {
                    mail_cc.Where(p => string.IsNullOrEmpty(p) == false && p.Contains("@"))
                        .ToList().ForEach(p =>
                        {
                            msg.CC.Add(p);
                        });
                }
 
                // BCC 
                if (mail_bcc != null)
                {
                    mail_bcc.Where(p => string.IsNullOrEmpty(p) == false && p.Contains("@"))
                        .ToList().ForEach(p =>
                        {
                            msg.Bcc.Add(p);
                        });
                } 
 
                // From: the given address, else the account name when it is an address; otherwise the
                // from address of the mail settings in the configuration stays.
                string from_address = string.IsNullOrEmpty(smtp_from_address) == false ? smtp_from_address : (smtp.Credentials as NetworkCredential)?.UserName;
                // With no sender address and a credential user name containing '@', that name
                // becomes From; a plain account name without '@' leaves From unset.
                if (string.IsNullOrEmpty(from_address) == false && from_address.Contains("@"))
                    msg.From = new MailAddress(from_address);
 
                // Body & Subject & other stuff... 
                msg.Body = mail_body;
                msg.Subject = mail_subject;
                // The HTML guess is a case-insensitive search for <html>, <br> or <div>.
                // "Hi<BR>there" is sent as HTML, while "Hi<br/>there" is sent as plain text.
                msg.IsBodyHtml = mail_body.ToLower().Contains("<html>") || mail_body.ToLower().Contains("<br>") || mail_body.ToLower().Contains("<div>"); // Determines if the body is html based. 
 
                // Attachments... 
                if (attachments_path != null)
                {
                    attachments_path.ToList().ForEach(p =>
                    {
                        // Attachments keep their files open until msg is disposed.
                        msg.Attachments.Add(new Attachment(p));
                    });
                }
 
                // Send blocks until the server accepts or rejects the message. Its exceptions
                // propagate, and the using block still disposes the message.
                smtp.Send(msg);
            }
        }
    } 
}
