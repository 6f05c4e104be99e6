/*
 * Sends one HTML mail over SMTP with the host and credentials from the SES Config, after a pattern
 * check on the recipient. When the recipient does not match, nothing is sent and no error is
 * raised. Each overload accepts at most one bcc and one cc address. Neither overload reads
 * Config.isEnabled.
 */
using System.Net;
using System.Text.RegularExpressions;
using System.Net.Mail;

namespace Cyronex.SES
{
    public class EmailProcess
    {
        public static void SendMailMessage(string from, string fromdisplayname, string recepient,
            string bcc, string cc, string subject, string body)
        {

            // The pattern has no anchors, so IsMatch is true whenever an address-like substring
            // appears anywhere in the input. MailAddress then parses the whole string and throws a
            // FormatException if the whole string is not a valid address.
            string pattern = @"\w+([-+.]\w+)*@\w+([-.]\w+)*\.\w+([-.]\w+)*";
            Regex reg = new Regex(pattern);
            bool IsValidEmailCheck = reg.IsMatch(recepient);

            MailMessage mailobj = new MailMessage();
            // From is built before the recipient check, so an invalid sender address throws here
            // even when the mail would not be sent.
            mailobj.From = new MailAddress(from, fromdisplayname);
            
            if (IsValidEmailCheck == true)
            {
                mailobj.To.Add(new MailAddress(recepient));

                // A null bcc or cc is skipped, and an empty or non-matching one is skipped by the
                // pattern, so only a single matching address is ever added.
                if (bcc != null)
                {
                    IsValidEmailCheck = reg.IsMatch(bcc);
                    if (IsValidEmailCheck == true)
                        mailobj.Bcc.Add(new MailAddress(bcc));
                }

                if (cc != null)
                {
                    IsValidEmailCheck = reg.IsMatch(cc);
                    if (IsValidEmailCheck == true)
                        mailobj.CC.Add(new MailAddress(cc));
                }

                mailobj.Subject = subject;
                mailobj.Body = body;
                mailobj.IsBodyHtml = true;
                mailobj.Priority = MailPriority.Normal;
                SmtpClient MailerObj = new SmtpClient();
                // Port 25 is fixed and EnableSsl makes the client require an encrypted connection,
                // so the host must offer that on port 25. Explicit credentials replace the default
                // ones.
                MailerObj.Host = Config.Host;
                MailerObj.Port = 25;
                MailerObj.EnableSsl = true;
                MailerObj.UseDefaultCredentials = false;
                MailerObj.Credentials = new NetworkCredential(Config.UserName, Config.Password);
                // Sending is synchronous, and an SmtpException from the server reaches the caller.
                using (MailerObj) using (mailobj) MailerObj.Send(mailobj);
            }
        }


        public static void SendMailMessage(string from, string recepient,
            string bcc, string cc, string subject, string body)
        {

            string pattern = @"\w+([-+.]\w+)*@\w+([-.]\w+)*\.\w+([-.]\w+)*";
            Regex reg = new Regex(pattern);
            bool IsValidEmailCheck = reg.IsMatch(recepient);

            MailMessage mailobj = new MailMessage();
            
            // Unlike the display-name overload, From is built only after the recipient passes the
            // check, so an invalid sender is never parsed when the recipient fails.
            if (IsValidEmailCheck == true)
            {
                mailobj.From = new MailAddress(from);
                mailobj.To.Add(new MailAddress(recepient));

                if (bcc != null)
                {
                    IsValidEmailCheck = reg.IsMatch(bcc);
                    if (IsValidEmailCheck == true)
                        mailobj.Bcc.Add(new MailAddress(bcc));
                }

                if (cc != null)
                {
                    IsValidEmailCheck = reg.IsMatch(cc);
                    if (IsValidEmailCheck == true)
                        mailobj.CC.Add(new MailAddress(cc));
                }

                mailobj.Subject = subject;
                mailobj.Body = body;
                mailobj.IsBodyHtml = true;
                mailobj.Priority = MailPriority.Normal;
                SmtpClient MailerObj = new SmtpClient();
                MailerObj.Host = Config.Host;
                MailerObj.Port = 25;
                MailerObj.EnableSsl = true;
                MailerObj.UseDefaultCredentials = false;
                MailerObj.Credentials = new NetworkCredential(Config.UserName, Config.Password);
                using (MailerObj) using (mailobj) MailerObj.Send(mailobj);
            }
        }

    }
}
