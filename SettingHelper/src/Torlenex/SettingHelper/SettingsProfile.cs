using System;
using System.Data.SqlClient;
using System.Globalization;
using System.Xml.Linq;
using Catel.IoC;
using Torlenex.Utils.Service;

namespace Torlenex.SettingHelper
{
    /// <summary>
    /// A database profile stored in one <c>SettingsProfile</c> element of the settings file. The
    /// password is kept encrypted through <see cref="IObfuscateService"/>.
    /// </summary>
    public class SettingsProfile : ISettingsProfile, IXmlSerializedDocument
    {
        private readonly XElement _document;

        public SettingsProfile()
        {
            _document = new XElement("SettingsProfile");
        }

        /// <summary>
        /// Keeps a reference to the given element, not a copy, so every setter changes that element
        /// inside whatever tree holds it.
        /// </summary>
        public SettingsProfile(XElement document)
        {
            _document = document ?? throw new ArgumentNullException(nameof(document));
        }

        public string ProfileName
        {
            get => _document.GetElementValue<string>("ProfileName", null);
            set => _document.SetElementValue("ProfileName", value);
        }

        public string Server
        {
            get => _document.GetElementValue<string>("Server", null);
            set => _document.SetElementValue("Server", value);
        }

        public string Instance
        {
            get => _document.GetElementValue<string>("Instance", null);
            // An empty instance is stored as null, which makes XElement.SetElementValue remove the
            // Instance child altogether.
            set => _document.SetElementValue("Instance", string.IsNullOrEmpty(value) ? null : value);
        }

        public int? Port
        {
            get => _document.GetElementValue<int?>("Port", null);
            // Written with the invariant culture so the number reads back the same on any locale;
            // null removes the element.
            set => _document.SetElementValue("Port", value?.ToString(CultureInfo.InvariantCulture));
        }

        public string DataSource
        {
            // With Server "srv", Instance "SQL" and Port 1433 this yields "srv\SQL,1433"; a
            // missing or empty server is returned as is, and any instance and port are hidden.
            get
            {
                if (string.IsNullOrEmpty(Server))
                    return Server;
                var dataSource = Server;
                if (!string.IsNullOrEmpty(Instance))
                    dataSource += "\\" + Instance;
                if (Port != null)
                    dataSource += "," + Port.Value.ToString(CultureInfo.InvariantCulture);
                return dataSource;
            }
            set
            {
                // "server\instance,port": each part is optional except the server.
                string server = value, instance = null;
                int? port = null;
                if (!string.IsNullOrEmpty(server))
                {
                    // The port is taken from after the last comma, and only when that text parses
                    // as an integer, so "srv,abc" stays the whole server name.
                    var comma = server.LastIndexOf(',');
                    if (comma >= 0 && int.TryParse(server.Substring(comma + 1).Trim(), NumberStyles.Integer, CultureInfo.InvariantCulture, out var parsedPort))
                    {
                        port = parsedPort;
                        server = server.Substring(0, comma);
                    }

                    // Traced for "srv\SQL,1433": the port 1433 is cut off first, then "srv\SQL"
                    // splits at the first backslash into server "srv" and instance "SQL".
                    var slash = server.IndexOf('\\');
                    if (slash >= 0)
                    {
                        instance = server.Substring(slash + 1);
                        server = server.Substring(0, slash);
                    }
                }

                // All three parts are written every time, so a value without instance or port
                // clears those, and null or empty leaves neither instance nor port.
                Server = server;
                Instance = instance;
                Port = port;
            }
        }

        public string User
        {
            get => _document.GetElementValue<string>("User", null);
            set => _document.SetElementValue("User", value);
        }

        /// <summary>
        /// The stored form of the password: encrypted when <see cref="PassIsCrypted"/> is set.
        /// </summary>
        public string Password
        {
            get => _document.GetElementValue<string>("Password", null);
            // Stores the value exactly as given and leaves PassIsCrypted unchanged.
            set => _document.SetElementValue("Password", value);
        }

        public bool PassIsCrypted
        {
            get => _document.GetElementValue("PassIsCrypted", false);
            private set => _document.SetElementValue("PassIsCrypted", value);
        }

        public string DecryptedPassword
        {
            // Decodes only when the flag marks the stored value as encrypted; otherwise the stored
            // text is returned as the password.
            get => PassIsCrypted ? Obfuscator.DeObfuscate(Password) : Password;
            set
            {
                // Every write through here encrypts the value and raises the flag, the only place
                // the flag is set.
                Password = Obfuscator.Obfuscate(value);
                PassIsCrypted = true;
            }
        }

        public string Catalog
        {
            get => _document.GetElementValue<string>("Catalog", null);
            set => _document.SetElementValue("Catalog", value);
        }

        public string ConnectionString => GetConnectionString(Catalog);

        public string XmlData => _document.ToString();

        private IObfuscateService Obfuscator => this.GetDependencyResolver().Resolve<IObfuscateService>();

        /// <summary>
        /// The tenant argument becomes the initial catalog in place of Catalog, while
        /// ConnectionString passes Catalog itself. The returned string includes Persist Security
        /// Info=True and the decrypted password when one is set.
        /// </summary>
        public string GetConnectionString(string tenant)
        {
            // Only the parts that are set go into the string; the builder rejects null values.
            var builder = new SqlConnectionStringBuilder { PersistSecurityInfo = true };
            if (!string.IsNullOrEmpty(DataSource))
                builder.DataSource = DataSource;
            if (!string.IsNullOrEmpty(tenant))
                builder.InitialCatalog = tenant;
            if (!string.IsNullOrEmpty(User))
                builder.UserID = User;
            var password = DecryptedPassword;
            if (!string.IsNullOrEmpty(password))
                builder.Password = password;
            return builder.ConnectionString;
        }
    }
}
