/*
 * Sends one HTML message through the Mandrill API to a list of recipients and blocks until the
 * send completes. The result list and any failure stay inside this method and are not passed back
 * to the caller.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Web;

using Cyronex.Settings;
using Cyronex.BLL;
using Cyronex.Utility;

using Mandrill;
using Mandrill.Models;
using Mandrill.Requests.Messages;


namespace Cyronex.Mandrill
{
    public class EmailProcess
    {
        public static void SendMail(string fromEmail, string fromName, List<string> toMails, string subject, string htmlBody, bool async=false)
        {
            try
            {
                
                var api = new MandrillApi(Config.Key);

                var message = new EmailMessage()
                {
                    FromEmail = fromEmail,
                    FromName = fromName,
                    Subject = subject,
                    Html = htmlBody
                };

                // Each string becomes one recipient entry. A null list throws here and ends in the
                // catch below.
                message.To = toMails.Select(mailTo => new EmailAddress(mailTo)).ToList();

                // The send call's task is read with .Result, which blocks the calling thread, and
                // any failure arrives wrapped in an AggregateException that the catch below
                // absorbs, so callers see no exception.
                var request = new SendMessageRequest(message);


                // Send the email!
                List<EmailResult> result = api.SendMessage(request).Result;
            }
            catch (Exception)
            {
            }
        }
    }
}
