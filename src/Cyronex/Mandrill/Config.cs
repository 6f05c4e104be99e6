/*
 * Reads the Mandrill switch and API key from appSettings on every access. A missing key gives
 * false or an empty string.
 */
using System;
using System.Configuration;
using System.Web;

namespace Cyronex.Mandrill
{
    public class Config
    {
        public static bool isEnabled
        {
            get
            {
                // Any value other than "true" or "false" throws a FormatException from
                // Convert.ToBoolean.
                if (ConfigurationManager.AppSettings["Enable_Mandrill"] != null)
                    return Convert.ToBoolean(ConfigurationManager.AppSettings["Enable_Mandrill"]);
                else
                    return false;
            }
        }

        public static string Key
        {
            get
            {
                if (ConfigurationManager.AppSettings["Mandril_Key"] != null)
                    return ConfigurationManager.AppSettings["Mandril_Key"];
                else
                    return "";
            }
        }

    }
}
