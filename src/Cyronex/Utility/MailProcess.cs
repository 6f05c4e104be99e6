using System.Collections.Generic;
using System.Text.RegularExpressions;
using Cyronex.Settings;

namespace Cyronex.Utility
{
    // Fills mail templates and sends mail through the transport that appSettings turn on.
    public class MailProcess
    {
        // Replaces every match of pattern (a [tag]) in text with value.
        public static string ReplaceTag(string text, string pattern, string value)
        {
            return Regex.Replace(text, pattern, m => value ?? "");
        }

        // Sends from the site's mail address, through Mandrill when Enable_Mandrill is true, else SES when Enable_SES is true.
        public static void Send_Mail(string to, string subject, string body)
        {
            if (Cyronex.Mandrill.Config.isEnabled)
                Cyronex.Mandrill.EmailProcess.SendMail(Site_Settings.Admin_Mail, Site_Settings.Page_Caption, new List<string> { to }, subject, body);
            else if (Cyronex.SES.Config.isEnabled)
                Cyronex.SES.EmailProcess.SendMailMessage(Site_Settings.Admin_Mail, Site_Settings.Page_Caption, to, null, null, subject, body);
        }
    }
}
