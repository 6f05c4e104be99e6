/*
 * Reads the SMTP mail switch, host and credentials from the application's appSettings on every
 * property access, with no caching. A missing key gives false or an empty string instead of
 * throwing.
 */
using System;
using System.Configuration;
using System.Web;

namespace Cyronex.SES
{
    public class Config
    {
        public static bool isEnabled
        {
            get
            {
                // Convert.ToBoolean accepts only "true" or "false", in any letter case, so any
                // other value in Enable_SES throws a FormatException.
                if (ConfigurationManager.AppSettings["Enable_SES"] != null)
                    return Convert.ToBoolean(ConfigurationManager.AppSettings["Enable_SES"]);
                else
                    return false;
            }
        }

        public static string Host
        {
            get
            {
                // An empty host is returned when the key is missing, and any SmtpClient that uses
                // it will fail at send time.
                if (ConfigurationManager.AppSettings["SES_Host"] != null)
                    return ConfigurationManager.AppSettings["SES_Host"];
                else
                    return "";
            }
        }
        public static string UserName
        {
            get
            {
                if (ConfigurationManager.AppSettings["SES_Username"] != null)
                    return ConfigurationManager.AppSettings["SES_Username"];
                else
                    return "";
            }
        }
        public static string Password
        {
            get
            {
                if (ConfigurationManager.AppSettings["SES_Password"] != null)
                    return ConfigurationManager.AppSettings["SES_Password"];
                else
                    return "";
            }
        }

    }
}
