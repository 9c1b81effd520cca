/*
 * Lists the startup switches that add, change or remove a stored database profile. Profile, user
 * name, password, host and catalog are required; without any of them the whole set fails to parse.
 * Port and instance are optional.
 */
using CommandLine;
using Torlenex.SettingHelper;

namespace Torlenex.QuareZo.Database
{
    internal class DbOptions
    {
        [Option('p', "profile", HelpText = "Das Profile, in welchem der QuareZo gestartet werden soll", Required = true)]
        public string Profilename { get; set; }

        /// <summary>
        /// When the switch is absent, the action falls back to Change.
        /// </summary>
        [Option("DbAction", Required = true, Default = DbOptionAction.Change)]
        public DbOptionAction Action { get; set; }

        [Option("DbUsername", Required = true)]
        public string Username { get; set; }

        [Option("DbPassword", Required = true)]
        public string Password { get; set; }

        [Option("DbHost", Required = true)]
        public string HostName { get; set; }

        [Option("DbCatalog", Required = true)]
        public string Database { get; set; }

        /// <summary>
        /// When the switch is absent, the port is 1433.
        /// </summary>
        [Option("DbPort", Default = 1433)]
        public int Port { get; set; }

        /// <summary>
        /// When the switch is absent, the profile's Instance is set to null.
        /// </summary>
        [Option("DbInstance")]
        public string InstanceName { get; set; }
    }
}
