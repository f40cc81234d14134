/*
 * Holds the Maileva program's settings on top of the shared ApplicationConfiguration base: a
 * database value, FTP server and FTP proxy access, a client ID, SMTP sending, error recipients and
 * update proxy credentials. Every property carries the indexed configuration attribute, and the
 * password properties also carry the crypted one. Instance hands out the base class's stored
 * object cast to this type, or falls back to a fresh object. The constructor fills that fallback
 * with defaults: empty strings rather than nulls, and fixed port and timeout numbers.
 */
using System.Xml.Serialization;

namespace CALRITRA.Applications.Maileva 
{
    public class Configuration:CALRITRA.Utilities.ApplicationConfiguration 
    {
        /// <summary>
        /// XmlIgnore keeps this static accessor out of the XML serialization of the settings.
        /// </summary>
        [XmlIgnore]
        public static Configuration Instance
        {
            get 
            {
                // When the inherited instance is null, each call builds and returns a new default
                // object without storing it, so changes made through one call are not seen by the
                // next.
                if (instance == null)
                    return new Configuration();
                // The cast throws InvalidCastException if the stored object is some other
                // ApplicationConfiguration type.
                return (Configuration)instance;
            }
        }

#region Data Base connection
        [Utilities.IndexedApplicationConfigurationProperty]
        public string MailevaDataBase { get; set; }
#endregion
#region Maileva data
        [Utilities.IndexedApplicationConfigurationProperty]
        public string MailevaFTPServer { get; set; }
        [Utilities.IndexedApplicationConfigurationProperty]
        public int MailevaFTPPort { get; set; }
        [Utilities.IndexedApplicationConfigurationProperty]
        public string MailevaFTPUser { get; set; }
        [Utilities.IndexedApplicationConfigurationProperty]
        [Utilities.CryptedApplicationConfigurationProperty]
        public string MailevaFTPPassword { get; set; }
        [Utilities.IndexedApplicationConfigurationProperty]
        public bool MailevaFTPUsePassive { get; set; }
        [Utilities.IndexedApplicationConfigurationProperty]
        public int MailevaFTPTimeout { get; set; }
        [Utilities.IndexedApplicationConfigurationProperty]
        public string MailevaFTPProxyServer { get; set; }
        [Utilities.IndexedApplicationConfigurationProperty]
        public int MailevaFTPProxyPort { get; set; }
        [Utilities.IndexedApplicationConfigurationProperty]
        public string MailevaFTPProxyUser { get; set; }
        [Utilities.IndexedApplicationConfigurationProperty]
        [Utilities.CryptedApplicationConfigurationProperty]
        public string MailevaFTPProxyPassword { get; set; }
        [Utilities.IndexedApplicationConfigurationProperty]
        public string MailevaClientID { get; set; }
#endregion
#region SMTP
        [Utilities.IndexedApplicationConfigurationProperty]
        public string SMTPServer { get; set; }
        [Utilities.IndexedApplicationConfigurationProperty]
        public int SMTPPort { get; set; }
        [Utilities.IndexedApplicationConfigurationProperty]
        public string SMTPUser { get; set; }
        [Utilities.CryptedApplicationConfigurationProperty]
        [Utilities.IndexedApplicationConfigurationProperty]
        public string SMTPPassword { get; set; }
        [Utilities.IndexedApplicationConfigurationProperty]
        public string SenderEmails { get; set; }
#endregion
#region Errors
        [Utilities.IndexedApplicationConfigurationProperty]
        public string RecipientsErrors { get; set; }
#endregion
#region Update
        [Utilities.IndexedApplicationConfigurationProperty]
        public string UpdateProxyUser { get; set; }

        [Utilities.IndexedApplicationConfigurationProperty]
        public string UpdateProxyDomain { get; set; }

        [Utilities.CryptedApplicationConfigurationProperty]
        [Utilities.IndexedApplicationConfigurationProperty]
        public string UpdateProxyPassword { get; set; }
#endregion 

        /// <summary>
        /// Strings start empty so that readers get no nulls. The numbers start at FTP port 21, FTP
        /// proxy port 80, SMTP port 25 and FTP timeout -1, with passive FTP off.
        /// </summary>
        public Configuration()
        {
            MailevaDataBase  = "";
            MailevaFTPServer = "";
            MailevaFTPPort = 21;
            MailevaFTPUser = "";
            MailevaFTPPassword = "";
            MailevaFTPUsePassive = false;
            MailevaFTPTimeout = -1;
            MailevaFTPProxyServer = "";
            MailevaFTPProxyPort = 80;
            MailevaFTPProxyUser = "";
            MailevaFTPProxyPassword = "";
            MailevaClientID = "";
            SMTPServer="";
            SMTPPort=25;
            SMTPUser="";
            SMTPPassword="";
            SenderEmails="";
            RecipientsErrors="";
            UpdateProxyUser="";
            UpdateProxyDomain="";
            UpdateProxyPassword="";
        }

    }
}
