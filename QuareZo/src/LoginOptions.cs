/*
 * Holds the username, password and tenant that the CommandLine parser fills from command-line
 * options for logging in.
 */
using CommandLine;

namespace Torlenex.QuareZo
{
    class LoginOptions
    {
        [Option('u', "Username", HelpText = "Der Benutzername des Einzuloggenden Benutzers" ) ]
        public string Username { get; set; }

        /// <summary>
        /// Unlike the other two options, the password has only a long name and no single-letter
        /// form.
        /// </summary>
        [Option("Password", HelpText = "Das Password für den Einzuloggenden Benutzer")]
        public string Password { get; set; }

        [Option('t', "Tenant", HelpText = "Der Mandant, in welchem eingeloggt werden soll")]
        public string Tenant { get; set; }

    }
}
