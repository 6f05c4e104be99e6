using System.Configuration;

namespace Cyronex.Settings
{
    // Connection settings of outside services, from appSettings.
    public class CloudSettings
    {
        public static string Redis_ConnectionString
        {
            get { return ConfigurationManager.AppSettings["Redis_ConnectionString"]; }
        }
    }
}
