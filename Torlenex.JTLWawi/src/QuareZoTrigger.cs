/*
 * Wraps an XML element whose Name, Version and Content children describe a SQL Server trigger, and
 * installs or drops that trigger under a versioned name. CreateOrUpdateTrigger looks up installed
 * versions in dbo.sysobjects with a LIKE pattern. It stops if the exact versioned name exists;
 * otherwise it drops an older version it finds and then runs Content with the name substituted.
 * RemoveTrigger drops one matching version. Both open the given connection when it is not open and
 * leave it open, so the caller owns it.
 */
using Catel;
using System;
using System.Data;
using System.Data.SqlClient;
using System.Xml.Linq;

namespace Torlenex.JTLWawi
{
    public class QuareZoTrigger
    {
        /// <summary>
        /// Slot 0 takes the trigger name and slot 1 the version, separated by four underscores;
        /// filling slot 1 with "%" yields a LIKE pattern over every version of one trigger.
        /// </summary>
        private const string FormatPattern = "vmTgr_{0}____{1}";

        private readonly XElement _element;

        public QuareZoTrigger(XElement element)
        {
            this._element = element;
        }

        public string Name => this.GetTag("Name");

        /// <summary>
        /// Spaces and dots are replaced after formatting, so name "Stock Sync" with version 1.2
        /// gives "vmTgr_Stock_Sync____1_2"; a missing version formats as empty and leaves the four
        /// underscores at the end.
        /// </summary>
        public string GeneratedName => string.Format(QuareZoTrigger.FormatPattern, this.Name, this.Version).Replace(" ", "_").Replace(".", "_");

        /// <summary>
        /// Null when the Version tag is missing; text that is not a valid version string makes the
        /// Version constructor throw.
        /// </summary>
        public Version Version
        {
            get
            {
                var value = this.GetTag("Version");

                if (value == null)
                    return null;

                return new Version(value);
            }
        }

        public string Content => this.GetTag("Content");

        /// <summary>
        /// Creates the child when it is missing but writes its text only for a non-null value, so
        /// null leaves any existing text untouched.
        /// </summary>
        private void SetTag(string name, string value)
        {
            var element = this._element.Element(name);

            if (element == null)
            {
                element = new XElement(name);
                this._element.Add(element);
            }

            if (value != null)
                element.Value = value;
        }

        private string GetTag(string name)
        {
            var element = this._element.Element(name);

            if (element == null) return null;
            return element.Value;
        }

        public bool CreateOrUpdateTrigger(SqlConnection connection)
        {
            Argument.IsNotNull(() => connection);

            var result = CreateOrUpdateTrigger(connection, this);

            return result;
        }

        /// <summary>
        /// Returns false when the exact GeneratedName is already installed; otherwise drops an
        /// older version if one is found, runs the script and returns true.
        /// </summary>
        public static bool CreateOrUpdateTrigger(SqlConnection connection, QuareZoTrigger trigger)
        {
            Argument.IsNotNull(() => connection);
            Argument.IsNotNull(() => trigger);

            var query = trigger.Content;

            // Without the placeholder or the plain name there is nothing to swap for the versioned
            // name, so the script is refused with an InvalidOperationException.
            if (!query.Contains("<#TRIGGERNAME#>") && !query.Contains(trigger.Name)) { throw new InvalidOperationException("Der Trigger enthält für den Trigger namen nicht den Platzhalter <#TRIGGERNAME#>"); }

            // Matches every installed version of this trigger, for example "vmTgr_Stock_
            // Sync____%".
            var searchPattern = string.Format(FormatPattern, trigger.Name.Replace(" ", "_").Replace(".", "_"), "%");

            if (connection.State != ConnectionState.Open)
            {
                connection.Open();
            }

            // Holds the last older-version name read; with several older versions installed, only
            // that one is dropped.
            string toDelete = null;

            using (var command = connection.CreateCommand())
            {
                command.CommandText = "SELECT name FROM dbo.sysobjects WHERE Name LIKE @searchPattern AND type = 'TR'";
                command.CommandType = CommandType.Text;
                command.Parameters.AddWithValue("@searchPattern", searchPattern);
                using (var reader = command.ExecuteReader())
                {
                    while (reader.Read())
                    {
                        if (reader.IsDBNull(0) == false)
                        {
                            var name = reader.GetString(0);

                            // The current version already exists, so nothing is dropped or
                            // executed.
                            if (name == trigger.GeneratedName)
                                return false;

                            // Strips the prefix to leave the version part; underscores in it are
                            // turned back into dots before parsing.
                            if (Version.TryParse(name.Replace(string.Format(FormatPattern, trigger.Name, "").Replace(" ", "_").Replace(".", "_"), "").Replace("_", "."), out var version))
                            {
                                // Hier muss man einen Trigger lösen und einen neuen anlegen!
                                if (version < trigger.Version)
                                    toDelete = name;
                            }
                        }
                    }
                }
            }

            // Dropping first means the old and new versions never exist side by side.
            if (!string.IsNullOrWhiteSpace(toDelete))
            {
                using (var command = connection.CreateCommand())
                {
                    // Doubling "]" keeps the name a single bracket-quoted identifier even if it
                    // contains a closing bracket.
                    command.CommandText = $"DROP TRIGGER [{toDelete.Replace("]", "]]")}]";
                    command.ExecuteScalar();
                }
            }

            using (var command = connection.CreateCommand())
            {
                // The placeholder takes priority; only without it is every occurrence of the plain
                // name, anywhere in the script, replaced by GeneratedName.
                if (trigger.Content.Contains("<#TRIGGERNAME#>"))
                    command.CommandText = trigger.Content.Replace("<#TRIGGERNAME#>", trigger.GeneratedName);
                else if (trigger.Content.Contains(trigger.Name))
                    command.CommandText = trigger.Content.Replace(trigger.Name, trigger.GeneratedName);

                command.ExecuteScalar();
            }

            return true;
        }

        public bool RemoveTrigger(SqlConnection connection)
        {
            Argument.IsNotNull(() => connection);
            var result = RemoveTrigger(connection, this);

            return result;
        }

        public static bool RemoveTrigger(SqlConnection connection, QuareZoTrigger trigger)
        {
            Argument.IsNotNull(() => connection);
            Argument.IsNotNull(() => trigger);

            var query = trigger.Content;

            // Content is checked even though it is not run here, so a trigger whose script fails
            // this test cannot be removed either.
            if (!query.Contains("<#TRIGGERNAME#>") && !query.Contains(trigger.Name)) { throw new InvalidOperationException("Der Trigger enthält für den Trigger namen nicht den Platzhalter <#TRIGGERNAME#>"); }

            var searchPattern = string.Format(FormatPattern, trigger.Name.Replace(" ", "_").Replace(".", "_"), "%");

            if (connection.State != ConnectionState.Open)
            {
                connection.Open();
            }

            // Keeps the last non-null name read; if several versions are installed, only that one
            // is dropped.
            string name = null;

            using (var command = connection.CreateCommand())
            {
                command.CommandText = "SELECT name FROM dbo.sysobjects WHERE Name LIKE @searchPattern AND type = 'TR'";
                command.CommandType = CommandType.Text;
                command.Parameters.AddWithValue("@searchPattern", searchPattern);
                using (var reader = command.ExecuteReader())
                {
                    while (reader.Read())
                    {
                        if (reader.IsDBNull(0) == false)
                        {
                            name = reader.GetString(0);
                        }
                    }
                }
            }

            if (!string.IsNullOrWhiteSpace(name))
            {
                using (var command = connection.CreateCommand())
                {
                    command.CommandText = $"DROP TRIGGER [{name.Replace("]", "]]")}]";
                    command.ExecuteScalar();
                    return true;
                }
            }

            return false;
        }
    }
}
