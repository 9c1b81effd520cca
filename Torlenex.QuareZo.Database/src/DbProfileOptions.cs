/*
 * Holds only the required profile switch, so a start with "-p name" selects a stored profile.
 */
using CommandLine;

namespace Torlenex.QuareZo.Database
{
    internal class DbProfileOptions
    {
        [Option('p', "profile", HelpText = "Das Profile, in welchem der QuareZo gestartet werden soll", Required = true)]
        public string Profilename { get; set; }
    }
}
