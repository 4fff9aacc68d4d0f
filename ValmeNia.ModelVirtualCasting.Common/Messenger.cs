/*
 * Sends e-mail over SMTP. The constructors chain down to one that stores an EmailMessage, and
 * SendEmailMessage copies it into a MailMessage sent by an SmtpClient configured from the config
 * file.
 */
using System.Net.Mail;

namespace ValmeNia.ModelVirtualCasting.Messaging
{
    public class EmailMessage
    {
        public string From { get; set; }
        public string To { get; set; }
        public string Subject { get; set; }
        public string Body { get; set; }
    }

    /// <summary>
    /// Sends an EmailMessage through the SMTP server of the config file's system.net/mailSettings.
    /// </summary>
    public class Messenger
    {
        /// <summary>
        /// The sender is read from the EmailMessageSender appSetting when the Messenger is
        /// constructed.
        /// </summary>
        public Messenger(string emailTo, string subject, string body)
            : this(Configuration.EmailMessageSender, emailTo, subject, body)
        {
        }

        public Messenger(string emailFrom, string emailTo, string subject, string body)
            : this(new EmailMessage { From = emailFrom, To = emailTo, Subject = subject, Body = body })
        {
        }

        public Messenger(EmailMessage message)
        {
            Message = message;
        }

        public EmailMessage Message { get; set; }

        public void SendEmailMessage(bool isBodyHtml)
        {
            // MailMessage's constructor throws on a null or empty From or To, or on an address it
            // cannot parse, so a bad message fails here before anything is sent.
            using (MailMessage mail = new MailMessage(Message.From, Message.To, Message.Subject, Message.Body))
            using (SmtpClient client = new SmtpClient())
            {
                mail.IsBodyHtml = isBodyHtml;
                // Send blocks until the server takes the message; the using blocks dispose both
                // objects even when it throws.
                client.Send(mail);
            }
        }

        public override string ToString()
        {
            // Gives the subject, or an empty string when no message is set.
            return Message == null ? string.Empty : Message.Subject;
        }
    }
}
