using System;
using System.Configuration;

namespace GalraNo.Faxing.SvcProvider.Protus {

    /// <summary>
    /// The Protus account, read from the host's config file's appSettings
    /// (ProtusUserId, ProtusPassword)
    /// </summary>
    internal static class ProtusParams {

        static bool   m_loaded = false;
        static int    m_usrId  = -1;
        static string m_usrPwd = String.Empty;

        /// <summary>
        /// Read the account, once, or again when reload is set
        /// </summary>
        public static void Initialize(bool reload) {
            if (m_loaded && !reload) return;
            // Opened anew: once a web service proxy is made, Mono's ConfigurationManager.AppSettings may read another file
            KeyValueConfigurationCollection settings = ConfigurationManager.OpenExeConfiguration(ConfigurationUserLevel.None).AppSettings.Settings;
            if (!int.TryParse(settings["ProtusUserId"]?.Value, out m_usrId)) m_usrId = -1;
            m_usrPwd = settings["ProtusPassword"]?.Value ?? String.Empty;
            m_loaded = true;
        }

        public static int UsrId { get { Initialize(false); return m_usrId; } }
        public static string UsrPwd { get { Initialize(false); return m_usrPwd; } }
    }
}
