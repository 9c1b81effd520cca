/*
 * Exercises the database settings service from the shared test environment against its profile
 * file in the temporary program data folder. Profiles are added, changed, selected and removed,
 * and the test reads that file directly to check what the service wrote and whether it notices
 * edits made from outside. Pauses between steps give the service time to react to each file change
 * before the next read. The second test selects a profile whose server is expected to be
 * unreachable and checks that validation fails with an error message within a bounded time.
 */
using System.Data.SqlClient;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Threading;
using System.Xml.Linq;
using Xunit;

namespace Torlenex.SettingHelper.Tests
{
    /// <summary>
    /// Joins the settings collection, which has parallel runs disabled, because every test in it
    /// resolves the same service and profile file from the default locator.
    /// </summary>
    [Collection("settings")]
    public class DatabaseSettingsServiceTests
    {
        /// <summary>
        /// The tests load and rewrite this XML file themselves to see what the service stored,
        /// independently of its in-memory view.
        /// </summary>
        private static string DbFile => Path.Combine(SettingsTestEnvironment.ProgramData, "DbData.dbconf");

        [Fact]
        public void Profiles_AddUpdateSelect_BuildConnectionStrings_AndStoreThePasswordEncrypted()
        {
            var service = SettingsTestEnvironment.Service;

            // The data source combines server, instance and port as server\instance,port, and the
            // assertions below expect the stored profile to expose the three parts separately:
            // db01, JTLWAWI and 1433.
            var profile = new SettingsProfile { ProfileName = "Filiale", DataSource = @"db01\JTLWAWI,1433", Catalog = "eazybusiness", User = "sa", DecryptedPassword = "geheim" };
            service.AddOrUpdateProfile(profile);
            Thread.Sleep(300); // let the file watcher expire the cache before the next change
            var stored = service.GetProfile("Filiale");
            Assert.Equal("db01", stored.Server);
            Assert.Equal("JTLWAWI", stored.Instance);
            Assert.Equal(1433, stored.Port);

            // Saving again under the same name with only the user changed must update the existing
            // entry, which the count of exactly one further down checks.
            stored.User = "wawi";
            service.AddOrUpdateProfile(stored);
            Thread.Sleep(300);
            // Assigning LastProfile selects the profile, and outside service mode the choice is
            // also written to the file as LastProfileName, checked below.
            service.LastProfile = service.GetProfile("Filiale");
            Thread.Sleep(300);

            Assert.Equal(1, service.AvailableProfileNames.Count(x => x == "Filiale"));
            Assert.Equal("Filiale", service.ProfileName);
            // Parsing the connection string back lets each part be compared on its own, and the
            // password arrives in decrypted form.
            var cs = new SqlConnectionStringBuilder(service.ConnectionString);
            Assert.Equal(@"db01\JTLWAWI,1433", cs.DataSource);
            Assert.Equal("eazybusiness", cs.InitialCatalog);
            Assert.Equal("wawi", cs.UserID);
            Assert.Equal("geheim", cs.Password);
            // The tenant-based connection string swaps the catalog for the given tenant name, as
            // the InitialCatalog assertion shows.
            Assert.Equal("Mandant_2", new SqlConnectionStringBuilder(service.GetTenantBasedConnectionString("Mandant_2")).InitialCatalog);

            // The file keeps the selection and only the encrypted password.
            var file = XDocument.Load(DbFile).Root;
            Assert.Equal("Filiale", (string)file.Element("LastProfileName"));
            var element = file.Element("Profiles").Elements("SettingsProfile").Single(x => (string)x.Element("ProfileName") == "Filiale");
            // The plain password must not occur anywhere in the serialized element, while a
            // profile rebuilt from that element reports it as encrypted and still decrypts it
            // back.
            Assert.DoesNotContain("geheim", element.ToString());
            Assert.True(new SettingsProfile(element).PassIsCrypted);
            Assert.Equal("geheim", new SettingsProfile(element).DecryptedPassword);

            // In service mode a selection stays in memory; the stored last profile is kept.
            service.AddOrUpdateProfile(new SettingsProfile { ProfileName = "Dienst", DataSource = "db02", Catalog = "eazybusiness" });
            Thread.Sleep(300);
            // ServiceMode is reset in finally, so a failed assertion does not leave the shared
            // service in service mode for the next test.
            service.ServiceMode = true;
            try
            {
                service.LastProfile = service.GetProfile("Dienst");
                Thread.Sleep(300);
                Assert.Equal("Dienst", service.ProfileName);
                Assert.Equal("Filiale", (string)XDocument.Load(DbFile).Root.Element("LastProfileName"));
            }
            finally
            {
                service.ServiceMode = false;
            }

            // RemoveProfile returns true when an entry was deleted and false when no profile of
            // that name exists, so the second call for the same name yields false.
            Assert.True(service.RemoveProfile(service.GetProfile("Dienst")));
            Assert.False(service.RemoveProfile(new SettingsProfile { ProfileName = "Dienst" }));

            // A change of the file by another program is picked up on the next read.
            var doc = XDocument.Load(DbFile);
            // The new entry is built from a profile's own XML form and saved with XDocument,
            // bypassing the service, so the service can learn of it only from the changed file.
            doc.Root.Element("Profiles").Add(XElement.Parse(new SettingsProfile { ProfileName = "Extern", DataSource = "db03" }.XmlData));
            doc.Save(DbFile);
            // A longer pause than elsewhere gives the outside change time to be noticed before the
            // lookup.
            Thread.Sleep(500);
            Assert.Equal("db03", service.GetProfile("Extern")?.DataSource);
        }

        [Fact]
        public void ValidateConnection_UnreachableServer_ReportsTheSqlErrorAndStaysUnvalidated()
        {
            var service = SettingsTestEnvironment.Service;
            // Auto validation is switched off so that only the explicit ValidateConnection call
            // below tries to connect.
            service.DisableAutoValidation = true;
            // The profile points at port 1 on the local machine, an address this test expects
            // nothing to answer on.
            service.AddOrUpdateProfile(new SettingsProfile { ProfileName = "Leer", DataSource = "127.0.0.1,1", Catalog = "eazybusiness", User = "sa", DecryptedPassword = "x" });
            Thread.Sleep(300);
            service.LastProfile = service.GetProfile("Leer");

            var watch = Stopwatch.StartNew();
            var ok = service.ValidateConnection(out var error);

            Assert.False(ok);
            Assert.False(service.IsValidated);
            Assert.False(string.IsNullOrWhiteSpace(error));
            // Bounds how long a failing validation may block: it must return an error in under a
            // minute.
            Assert.True(watch.Elapsed.TotalSeconds < 60);
        }
    }
}
