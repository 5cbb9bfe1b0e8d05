// Stand-in for the fax server's settings (GalraNo.Faxing.FaxInterface), which can't be had here:
// read from the host's config file's appSettings, and settable by the host.
using System;
using System.Configuration;

namespace GalraNo.Faxing.FaxInterface {

    public static class ServerParams {
        public static bool InboundFaxingEnabled { get; set; } = Flag("InboundFaxingEnabled");
        public static bool UseGalraNoCoverPage { get; set; } = Flag("UseGalraNoCoverPage");
        public static bool ModeEmulation { get; set; } = Flag("ModeEmulation");
        public static string InboundFolder { get; set; } = ConfigurationManager.AppSettings["InboundFolder"] ?? String.Empty;

        internal static bool Flag(string key) {
            return String.Equals(ConfigurationManager.AppSettings[key], "true", StringComparison.OrdinalIgnoreCase);
        }
    }
}
