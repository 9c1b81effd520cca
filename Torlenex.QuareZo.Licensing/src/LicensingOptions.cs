/*
 * Command-line options read at startup; the required license key is passed with -l or
 * --LicenseKey.
 */
using CommandLine;

namespace Torlenex.QuareZo.Licensing
{
    internal class LicensingOptions
    {
        [Option('l', "LicenseKey",
            Required = true,
            HelpText = "Der Lizenz Kundenkey der im QuareZo eingestellt werden soll")]
        public string LicenseKey { get; set; }
    }
}
