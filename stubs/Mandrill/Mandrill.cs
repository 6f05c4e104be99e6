/*
 * Stand-in for the Mandrill .NET client library (namespaces Mandrill, Mandrill.Models,
 * Mandrill.Requests.Messages), which the package registry here does not serve. It holds only the
 * members Cyronex/Mandrill/EmailProcess.cs calls. Instead of calling the Mandrill web API, SendMessage
 * hands the message to System.Net.Mail.SmtpClient as the mailSettings of Web.config configure it
 * (a pickup folder on this machine; Mono's SmtpClient does not read the delivery method itself, so it
 * is applied here) and returns one result per recipient.
 */
using System.Collections.Generic;
using System.Configuration;
using System.Net.Configuration;
using System.Net.Mail;
using System.Threading.Tasks;
using Mandrill.Models;
using Mandrill.Requests.Messages;

namespace Mandrill
{
    public class MandrillApi
    {
        public MandrillApi(string apiKey)
        {
        }

        public Task<List<EmailResult>> SendMessage(SendMessageRequest request)
        {
            var results = new List<EmailResult>();
            EmailMessage message = request.Message;
            using (var client = new SmtpClient())
            {
                var smtp = (SmtpSection)ConfigurationManager.GetSection("system.net/mailSettings/smtp");
                if (smtp != null && smtp.DeliveryMethod == SmtpDeliveryMethod.SpecifiedPickupDirectory)
                {
                    client.DeliveryMethod = smtp.DeliveryMethod;
                    client.PickupDirectoryLocation = smtp.SpecifiedPickupDirectory.PickupDirectoryLocation;
                }
                foreach (EmailAddress to in message.To)
                {
                    using (var mail = new MailMessage(new MailAddress(message.FromEmail, message.FromName), new MailAddress(to.Email)))
                    {
                        mail.Subject = message.Subject;
                        mail.Body = message.Html;
                        mail.IsBodyHtml = true;
                        client.Send(mail);
                    }
                    results.Add(new EmailResult());
                }
            }
            return Task.FromResult(results);
        }
    }
}

namespace Mandrill.Models
{
    public class EmailAddress
    {
        public EmailAddress(string email)
        {
            Email = email;
        }

        public string Email { get; set; }
    }

    public class EmailMessage
    {
        public string FromEmail { get; set; }
        public string FromName { get; set; }
        public string Subject { get; set; }
        public string Html { get; set; }
        public IEnumerable<EmailAddress> To { get; set; }
    }

    public class EmailResult
    {
    }
}

namespace Mandrill.Requests.Messages
{
    public class SendMessageRequest
    {
        public SendMessageRequest(EmailMessage message)
        {
            Message = message;
        }

        public EmailMessage Message { get; set; }
    }
}
