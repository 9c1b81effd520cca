/*
 * Topshelf service that passes the host's start, stop, pause and continue signals to the
 * registered IQuareZoServiceController. The constructor selects the database profile named by the
 * Topshelf instance name. Start loads MEF modules, begins the core plugins and validates the
 * database connection. It then blocks, requesting extra time from the host, until the controller
 * reports it is started and the plugin task has finished. In console mode Start first runs an
 * interactive setup that needs administrator rights, migrates a stored application name once and
 * asks for connection data until a connection opens.
 */
using Catel;
using Catel.IoC;
using Catel.Reflection;
using System;
using System.Diagnostics;
using System.Globalization;
using System.Linq;
using System.Reflection;
using System.Security.Cryptography;
using System.ServiceModel;
using System.Threading;
using Torlenex.Core;
using Torlenex.Utils;
using Common.Logging;
using Catel.Data;
using Topshelf;
using Topshelf.Runtime;
using Torlenex.SettingsProvider;

namespace Torlenex.Service {
    using Torlenex.SettingHelper;

    using Torlenex.Utils.Service;
    using Torlenex.Utils.Linq;

#pragma warning disable RCS1139 // Add summary element to documentation comment.
    /// <summary>
    /// Diese Klasse ist der Topshelf Windows Service
    /// </summary>
#pragma warning restore RCS1139 // Add summary element to documentation comment.
    internal class QuareZoService : ServiceControl, ServiceSuspend {
        #region Fields

        /// <summary>
        /// Die Aktuelle Assembly
        /// </summary>
        private readonly Assembly _currentAssembly;

        /// <summary>
        /// Kept for the service name used when a failed start is written to the Windows event log.
        /// </summary>
        private readonly HostSettings _settings;

        #endregion Fields

        #region Constructors
        public QuareZoService(HostSettings settings)
        {
            _settings = settings;
            var dependencyResolver = this.GetDependencyResolver();
            var databaseSettings = dependencyResolver.Resolve<IDatabaseSettingsService>();            
            _currentAssembly = Assembly.GetExecutingAssembly();
            // Without an instance name the profile already in LastProfile stays selected; with
            // one, an unknown name throws and the service instance is not created.
            if(!String.IsNullOrWhiteSpace(settings?.InstanceName)){

                var profile = databaseSettings.GetProfile(settings.InstanceName);

                if ( profile != null ) { databaseSettings.LastProfile = profile; }
                else { throw new ApplicationException("Unbekanntes Datenbankprofile benutzt. Bitte Instanzname Korrigieren, oder Profile in der Konfiguration Registrieren"); }
            }

            
            // The controller must already be registered, which Main does before HostFactory.Run.
            dependencyResolver.Resolve<IQuareZoServiceController>().Initialize();
            dependencyResolver.TryResolve<ILogConfiguratorService>()?.Configure("worker");

        }


        #endregion Constructors

        #region Methods

        private static ILog logger => LogManager.GetLogger(typeof(QuareZoService));

        /// <summary>
        /// Gets the title of current assembly.
        /// </summary>
        /// <value>The title of current assembly.</value>
        public string Title => _currentAssembly.AssemblyTitle();

        /// <summary>
        /// Gets Application Version
        /// </summary>
        public Version Version => _currentAssembly.AssemblyVersion();

        /// <summary>
        /// Called when [start].
        /// </summary>
        /// <param name="hostControl">The host control.</param>
        /// <returns>true if service is started.</returns>
        public bool Start(HostControl hostControl) {
            var dependencyResolver = this.GetDependencyResolver();

            // Abort start if wrong mode is selected
            if ( hostControl.IsRunningAsConsole() && !InteractiveExecute() ) {
                hostControl?.Stop();
                return false;
            }

            // Initialize Assemblies
            dependencyResolver.Resolve<IMefModuleService>().Initialize("Plugins", "Database", "AddIns\\*", "Plugins\\*");

            var control = dependencyResolver.TryResolve<IQuareZoServiceController>();
            // StartPlugins returns a task that can keep running while the database check and
            // controller start below proceed; it is waited on only at the end of Start.
            var corePlugins=control.StartPlugins();


            var databaseSettings = dependencyResolver.Resolve<IDatabaseSettingsService>();
            databaseSettings.ApplicationName = "QuareZo Service";

            // Prints the selected profile name, which is visible in console mode.
            System.Console.WriteLine(databaseSettings.ProfileName);

            // Only if default is selected 
            if ( !databaseSettings.ValidateConnection(out var failedMessage) || !databaseSettings.IsValidated ) {
                var message = string.Format(CultureInfo.CurrentCulture, "Start abgebrochen keine Verbindung zur Datenbank. Message: {0}", failedMessage);
                // A failed connection check is written to the event log under the service name and
                // logged, and Start returns false without starting the controller.
                EventLog.WriteEntry(_settings.ServiceName, message, EventLogEntryType.Error);
                logger.ErrorFormat(message);
                return false;
            }

            // control.Start only arms a 100-second timer; IsStarted turns true after the delayed
            // worker thread has finished InitSystem, so this loop runs at least that long. Each
            // 100 ms sleep is covered by a 130 ms extension, so the host's start timeout does not
            // expire.
            control.Start();
            while ( !control.IsStarted ) {
                hostControl.RequestAdditionalTime(TimeSpan.FromMilliseconds(130));
                Thread.Sleep(100);
            }

            try {
                // Wait(100) returns false while the plugin task runs; a faulted task throws an
                // AggregateException here instead.
                while ( !corePlugins.Wait(100)) {
                    hostControl.RequestAdditionalTime(TimeSpan.FromMilliseconds(130));
                }
            }
            catch (AggregateException e) {
                // Only an ApplicationAlwaysRunningException among the flattened inner exceptions
                // stops the controller and fails the start; any other plugin failure is caught
                // here and Start still returns true.
                if (e.FlattenInnerExceptions().OfType<Torlenex.Core.Services.ApplicationAlwaysRunningException>().Any()) {
                    control.Stop(hostControl);
                    return false;
                }
            }

            return true;
        }

        /// <summary>
        /// Called when [stop].
        /// </summary>
        /// <param name="hostControl">The host control.</param>
        /// <returns>true if service is stoped.</returns>
        public bool Stop(HostControl hostControl) {
            var dependencyResolver = this.GetDependencyResolver();
            // The controller shuts down first and the log is flushed afterwards, so shutdown
            // messages are written before the process ends.
            dependencyResolver.Resolve<IQuareZoServiceController>()
                .Stop(hostControl);

            dependencyResolver.Resolve<ILogConfiguratorService>().Flush();
            return true;
        }

        /// <summary>
        /// Continue the service after it is paused
        /// </summary>
        /// <param name="hostControl">The host control.</param>
        /// <returns>
        /// true if the service can continue to the running state, otherwise false
        /// </returns>
        public bool Continue(HostControl hostControl) {
            var dependencyResolver = this.GetDependencyResolver();
            var controller = dependencyResolver.TryResolve<IQuareZoServiceController>();
            // Without a registered controller nothing is resumed, yet true is still returned, so
            // the host enters the running state.
            controller?.Resume();
            return true;
        }

        /// <summary>
        /// Pause the service if it is running
        /// </summary>
        /// <param name="hostControl">The host control.</param>
        /// <returns>
        /// true if the service can pause to the pause state, otherwise false
        /// </returns>
        public bool Pause(HostControl hostControl) {
            var dependencyResolver = this.GetDependencyResolver();

            var controller = dependencyResolver.TryResolve<IQuareZoServiceController>();
            // As in Continue, a missing controller is ignored and true is returned.
            controller?.Pause();
            return true;
        }

        /// <summary>
        /// Interactives the execute.
        /// </summary>
        /// <returns></returns>
        private bool InteractiveExecute() {
            if ( !CheckAdministrator() ) { return false; }

            Console.WriteLine(Properties.Resources.Program_Main_Started, Title, Version);

            var databaseSettings = this.GetDependencyResolver().Resolve<IDatabaseSettingsService>();

            MigrateDatabase();
            // The prompt starts when Program.SetDatabaseSettings is set, the connection fails or
            // the settings are not marked as validated; it returns only after a connection opened
            // or redirected input ran out.
            if ( Program.SetDatabaseSettings || !databaseSettings.ValidateConnection(out _) || !databaseSettings.IsValidated ) { AskForDatabaseSettings(); }

            // Reload drops the in-memory settings values and reads the stored ones again, so the
            // values saved by MigrateDatabase are the ones used afterwards.
            Properties.Settings.Default.Reload();
            return true;
        }

        /// <summary>
        /// Returns false only after printing a message and waiting for a key press, so the message
        /// stays readable in the console.
        /// </summary>
        private static bool CheckAdministrator() {
            if ( Helper.IsUserAdministrator() ) { return true; }
            Console.WriteLine(Properties.Resources.Program_Main_QuareZo_kann_im_Interactive_Modus_nur_mit_Admin_Rechten_gestartet_werden_);
            Console.ReadKey();
            return false;
        }

        /// <summary>
        /// Reads a line without showing it: ReadKey echoes each character, the cursor is moved back
        /// and an asterisk overwrites it.
        /// </summary>
        private static string ReadPassword() {
            // Keys cannot be read from redirected input: the line is read as it stands.
            if ( Console.IsInputRedirected ) { return Console.ReadLine(); }
            ConsoleKeyInfo info;
            string input = string.Empty;

            do {
                // ReadKey echoes the pressed key, which is why the branches below move the cursor
                // to undo or overwrite that echo.
                info = Console.ReadKey();
                // User press Backspace erase password.
                if ( info.Key == ConsoleKey.Backspace ) {
                    // ReadKey's echo of Backspace has already moved the cursor left; a space
                    // blanks the last asterisk and the cursor is moved back onto it. With nothing
                    // typed, the cursor is moved right again to cancel the echo.
                    if ( input.Length != 0 ) {
                        Console.Write(' ');
                        Console.SetCursorPosition(Console.CursorLeft - 1, Console.CursorTop);
                        input = input.Substring(0, (input.Length - 1));
                    }
                    else {
                        //if user erase all the password then fix the problems
                        Console.SetCursorPosition((Console.CursorLeft + 1), Console.CursorTop);
                    }
                }
                else if ( info.Key != ConsoleKey.Enter ) {
                    // don't print any key on screen   
                    Console.SetCursorPosition((Console.CursorLeft - 1), Console.CursorTop);
                    // null char?
                    if ( Convert.ToInt32(info.KeyChar) != 0 ) {
                        //write * on screen   
                        Console.Write('*');
                        // storing password
                        input += info.KeyChar.ToString();
                    }
                }
                //loop until user press Enter
            }
            while ( info.Key != ConsoleKey.Enter );

            // Keys with a null KeyChar, such as arrow or function keys, are not stored, and Enter
            // itself is never added to the result.
            return input;
        }

        /// <summary>
        /// Tests the entered values by opening a SQL Server connection built from them; null values
        /// become empty strings. Returns true only if Open succeeds.
        /// </summary>
        private static bool CheckConnection(out string fehlermeldung, string user, string server, string schema, string pass) {
            var connectionSuccess = false;

            var sqlBuilder = new System.Data.SqlClient.SqlConnectionStringBuilder {
                UserID = user ?? string.Empty,
                DataSource = server ?? string.Empty,
                InitialCatalog = schema ?? string.Empty,
                PersistSecurityInfo = true,
                Password = pass ?? string.Empty
            };

            // The generic error text is the default; an exception other than SqlException leaves
            // it unchanged.
            fehlermeldung = Properties.Resources.ConnectionError;

            using ( var connection = new System.Data.SqlClient.SqlConnection(sqlBuilder.ConnectionString) ) {
                try {
                    connection.Open();
                    connectionSuccess = true;
                }
                catch ( System.Data.SqlClient.SqlException ex ) {
                    // Two specific SQL error numbers replace the text with dedicated resource
                    // messages; any other SQL error appends its own message to the generic text on
                    // a new line.
                    switch ( ex.Number ) {
                        case 18487:
                        fehlermeldung = Properties.Resources.YourPasswordIsExpired;
                        break;
                        case 18488:
                        fehlermeldung = Properties.Resources.PleaseChangeYourPassword;
                        break;
                        default:
                        fehlermeldung += Environment.NewLine + ex.Message;
                        break;
                    }
                }
                catch ( Exception ) {
                    // Es erfolgt eine Generische fehlermeldung
                }
            }
            return connectionSuccess;
        }

        /// <summary>
        /// Prints the prompt and, if there is one, the current value through DefaultValueFormat or
        /// PasswordValueFormat, then reads the input; empty input keeps the current value. Example:
        /// with value "srv01" and the user pressing only Enter, "srv01" is returned.
        /// </summary>
        private static string ReadStringDefaultValue(string text, string value, bool password = false) {
            System.Diagnostics.Debug.Assert(text != null, nameof(text) + " != null");
            // Catel's check throws on null or empty text; the Debug.Assert above acts only in
            // debug builds.
            Argument.IsNotNullOrEmpty(() => text);

            var format = !password ? Properties.Resources.DefaultValueFormat : Properties.Resources.PasswordValueFormat;

            Console.Write(text);
            if ( !string.IsNullOrEmpty(value) ) {
                Console.Write(format, value);
            }
            Console.Write(Properties.Resources.DoublePointFormat);
            if ( !password ) {
                var key = Console.ReadLine();

                return string.IsNullOrEmpty(key) ? value : key;
            }
            var passw = ReadPassword();
            return string.IsNullOrEmpty(passw) ? value : passw;
        }

        private void AskForDatabaseSettings() {
            var dependencyResolver = this.GetDependencyResolver();
            var databaseSettings = dependencyResolver.Resolve<IDatabaseSettingsService>();

            ISettingsProfile profile;
            bool existing;
            do {
                // Each attempt reads LastProfile again, so after a failure the stored values are
                // offered as defaults again, not the values just typed.
                profile = databaseSettings.LastProfile;

                Console.WriteLine(Properties.Resources.DBConnData);
                var dbDataSource = ReadStringDefaultValue(Properties.Resources.DBInstance, profile.DataSource);
                var dbCatalog = ReadStringDefaultValue(Properties.Resources.Catalog, profile.Catalog);
                var dbUser = ReadStringDefaultValue(Properties.Resources.User, profile.User);
                var dbPassword = ReadStringDefaultValue(Properties.Resources.Password, profile.DecryptedPassword, true);

                existing = CheckConnection(out string fehlermeldung, dbUser, dbDataSource, dbCatalog, dbPassword);
                if ( !existing ) {
                    Console.WriteLine(fehlermeldung);
                    // At the end of redirected input no other values follow: Start checks the connection and stops.
                    if ( Console.IsInputRedirected && Console.In.Peek() < 0 ) { break; }
                    // continue jumps to the while condition, which repeats the loop because
                    // existing is false.
                    continue;
                }

                // The profile is changed only after the connection opened, and is then saved
                // through AddOrUpdateProfile.
                profile.Catalog = dbCatalog;
                profile.User = dbUser;
                profile.DecryptedPassword = dbPassword;
                profile.DataSource = dbDataSource;
                databaseSettings.AddOrUpdateProfile(profile);
            }
            while ( !existing );
        }
        /// <summary>
        /// Runs at most once per settings store: IsMigratet is saved only after the rename call
        /// returned, so a rename that throws is attempted again at the next interactive start.
        /// </summary>
        private void MigrateDatabase() {
            if ( Properties.Settings.Default.IsMigratet ) { return; }
            var dependencyResolver = this.GetDependencyResolver();

            dependencyResolver.Resolve<ISettingStore>().UpdateApplicationName("QuareZo Worker", "QuareZo Service Host");

            Properties.Settings.Default.IsMigratet = true;
            Properties.Settings.Default.Save();
        }

        #endregion Methods
    }
}
