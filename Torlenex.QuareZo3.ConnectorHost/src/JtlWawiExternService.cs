/*
 * Exposes the methods of an external type named CJTLwawiExtern as dynamic calls. A call made by
 * name on a dynamic reference reaches TryInvokeMember, which finds the matching method prefixed
 * "JTL_" by reflection and invokes it on one instance created by Init. Setting WawiFolder checks
 * the directory and reruns Init, which looks the type up by ProgID, then by CLSID, then in the DLL
 * inside the folder. WawiFounded becomes true only when an instance was created. GenerateArguments
 * fills connection parameters from the resolved IDatabaseSettingsService and from leading caller
 * arguments.
 */
using System;
using System.ComponentModel;
using System.Dynamic;
using System.IO;
using System.Reflection;
using Catel.IoC;
using Common.Logging;
using Torlenex.Core.Services.Implementation;
using Torlenex.SettingHelper;
using Torlenex.Utils.Versioning;
using Torlenex.QuareZo3.ConnectorHost.Properties;

namespace Torlenex.QuareZo3.ConnectorHost {

    /// <summary>
    /// Provides a Wrapper for the JTL Wawi JTLwawiExtern.dll.
    /// </summary>
    public interface IJtlWawiExternService : IDynamicMetaObjectProvider {

        /// <summary>
        /// Get Version of the JTL Wawi.
        /// </summary>
        XSemVersion InstalledWawiVersion { get; }

        /// <summary>
        /// Path to Wawi Installation.
        /// </summary>
        string WawiFolder { get; set; }

        /// <summary>
        /// True, if wawi is found.
        /// </summary>
        bool WawiFounded { get; }
    }
}

namespace Torlenex.QuareZo3.ConnectorHost.Implementations {

    [Obsolete("Will be removed in version 2.0.0.", true)]
    [EditorBrowsable(EditorBrowsableState.Advanced)]
    internal class JtlWawiExternService : DynamicObject, IJtlWawiExternService {

        /// <summary>
        /// CLSID that Init uses as its second lookup, after the ProgID has failed to give a
        /// matching type.
        /// </summary>
        private const string JtlWawiComId = "{b1fd54b9-6d29-4dd9-9b04-3f4d00d523fc}";
        /// <summary>
        /// Combined with WawiFolder when Init loads the assembly from disk.
        /// </summary>
        private const string JtlWawiFile = "JTLwawiExtern.dll";

        private readonly IDependencyResolver _resolver;
        /// <summary>
        /// Target of every wrapped call; Init sets it to null first and leaves it null unless
        /// creation succeeds.
        /// </summary>
        private object _cJtlWawiInstance;
        private Type _cJtlWawiType;
        private string _wawiFolder;

        /// <summary>
        /// The path comes as a delegate so that resolving it runs inside the try below, where a
        /// throwing GetPath is only logged and the constructor still completes.
        /// </summary>
        private JtlWawiExternService(Func<string> path, IDependencyResolver resolver) {
            if (path == null) {
                throw new ArgumentNullException("path");
            }

            if (resolver == null) {
                throw new ArgumentNullException("resolver");
            }

            // Registered before the folder is set, so assembly loads triggered by Init can already
            // be resolved; the handler reads WawiFolder at the moment of each resolve.
            AppDomain.CurrentDomain.AssemblyResolve += CurrentDomainAssemblyResolve;

            _resolver = resolver;

            try {
                // The setter throws DirectoryNotFoundException for a missing directory; that is
                // caught below and leaves WawiFolder null and WawiFounded false.
                WawiFolder = path();
                // Changes the current directory of the whole process, so relative paths anywhere
                // in it resolve against the folder.
                Directory.SetCurrentDirectory(WawiFolder);
            } catch (Exception ex) {
                log.Warn("Im RegistryKey für die Installation ist ein Ungültiger Pfad gespeichert, " + "Oder die Wawi ist nicht Installiert", ex);
                // Fehler unterdrücken
                // Wir wollen, dass der Service gestartet wird, dass der User es im Konfigurator einstellen kann.
            }
        }

        public JtlWawiExternService(string path, IDependencyResolver resolver) : this(() => path, resolver) { }

        public JtlWawiExternService(IDependencyResolver resolver) : this(GetPath, resolver) { }

        #region IJtlWawiExternService Members

        /// <summary>
        /// Written only by Init: true once an instance of the external type exists.
        /// </summary>
        public bool WawiFounded { get; private set; }

        /// <summary>
        /// Throws NotSupportedException when nothing was found; otherwise converts the assembly
        /// version of the defining type with the explicit cast to XSemVersion.
        /// </summary>
        public XSemVersion InstalledWawiVersion {
            get {
                EnsureInit();
                return (XSemVersion)_cJtlWawiType.Assembly.GetName().Version;
            }
        }

        public string WawiFolder {
            get { return _wawiFolder; }
            // Every assignment, even of the same value, reruns Init and replaces the wrapped
            // instance.
            set {
                if (!Directory.Exists(value)) {
                    throw new DirectoryNotFoundException("Das Verzeichnis der Wawi wurde nicht gefunden");
                }

                _wawiFolder = value;
                Init();
            }
        }

        /// <summary>
        /// A configured PathToWawi that is not blank and exists wins; otherwise FindJtlWawiHelper
        /// is asked, and any failure is logged and rethrown to the caller.
        /// </summary>
        public static string GetPath() {
            string installDirectory;

            if (string.IsNullOrWhiteSpace(Settings.Default.PathToWawi) || !Directory.Exists(Settings.Default.PathToWawi)) {
                try {
                    installDirectory = FindJtlWawiHelper.GetInstallDirectory();
                } catch (Exception ex) {
                    log.Warn("Im RegistryKey für die Installation ist ein Ungültiger Pfad gespeichert, Oder die Wawi ist nicht Installiert", ex);
                    throw;
                }
            } else {
                return Settings.Default.PathToWawi;
            }

            return installDirectory;
        }

        private void EnsureInit() {
            if (!WawiFounded) {
                throw new NotSupportedException("Die Wawi wurde nich gefunden. Ist diese richtig Installiert?");
            }
        }

        #endregion

        #region Wrapper Methods

        /// <summary>
        /// The number of caller arguments picks the layout. An equal count passes them straight
        /// through. One less than the count plus four treats the first as database name. The count
        /// plus three treats the first two as database name and user id. Anything else uses the
        /// defaults. Example: a method with SRV, DBN, DBU, DBP, kBenutzer and kArtikel called with
        /// ("db1", 7, 42) matches 3 + 3 = 6, so kBenutzer gets 7 and kArtikel gets 42.
        /// </summary>
        public override bool TryInvokeMember(InvokeMemberBinder binder, object[] args, out object result) {
            var mi = _cJtlWawiType.GetMethod("JTL_" + binder.Name, BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.Public);

            var settingsService = _resolver.Resolve<IDatabaseSettingsService>();
            // Defaults used when the caller supplies no database name or user id.
            var databaseName = "eazybusiness";
            var userId = 0;

            // An unknown name throws here instead of returning false.
            if (mi == null) {
                throw new NotSupportedException("The Method \"" + binder.Name + "\" exists not in Wawi");
            }

            var arguments = new System.Collections.Generic.List<object>();

            if (args.Length == mi.GetParameters().Length) {
                foreach (var argument in args) {
                    if (argument != null && argument.GetType().IsEnum) {
                        arguments.Add(Convert.ChangeType(argument, argument.GetType().UnderlyingSystemType));
                    } else {
                        arguments.Add(argument);
                    }
                }
            } else if (args.Length + 4 == mi.GetParameters().Length) {
                // A non-string first argument throws InvalidCastException, which escapes because
                // it is outside the try.
                databaseName = (string)args[0];

                GenerateArguments(args, mi, arguments, settingsService, databaseName, userId, 1);
            } else if (args.Length + 3 == mi.GetParameters().Length) {
                databaseName = (string)args[0];
                userId = (int)args[1];

                GenerateArguments(args, mi, arguments, settingsService, databaseName, userId, 2);
            } else {
                GenerateArguments(args, mi, arguments, settingsService, databaseName, userId, 0);
            }

            // Covers every branch, including parameters that GenerateArguments left unfilled for
            // lack of caller arguments.
            if (arguments.Count != mi.GetParameters().Length) {
                throw new InvalidOperationException("Different Count of Parameters");
            }

            // Only failures of the invocation itself are caught; returning false then lets the
            // dynamic call site raise its own binder error.
            try {
                if (mi.ReturnType == typeof(void)) {
                    result = null;
                    mi.Invoke(_cJtlWawiInstance, arguments.ToArray());
                } else {
                    result = mi.Invoke(_cJtlWawiInstance, arguments.ToArray());
                }

                return true;
            } catch (Exception ex) {
                log.WarnFormat("Error by Executing the Method", ex);
                result = null;
                return false;
            }
        }

        /// <summary>
        /// Walks the method's parameters in order and fills each one by name, compared
        /// case-insensitively. Recognised connection names take no caller argument and may stand at
        /// any position. Parameters marked out stop the call before anything is invoked.
        /// </summary>
        private static void GenerateArguments(object[] args,
                                              MethodInfo mi,
                                              System.Collections.Generic.List<object> arguments,
                                              IDatabaseSettingsService settingsService,
                                              string databaseName,
                                              int userId,
                                              int skipCount) {
            var argumentIndex = 0;
            foreach (var parameterInfo in mi.GetParameters()) {
                if (parameterInfo.IsOut) {
                    throw new NotSupportedException(string.Format("Die Methode \"{0}\" enthält \"out\" bzw \"ref\" Parameter. " + "Diese Methoden wird nicht unterstützt", mi.Name));
                }

                if (parameterInfo.Name.Equals("SRV", StringComparison.InvariantCultureIgnoreCase)) {
                    arguments.Add(settingsService.DataSource);
                    continue;
                }

                if (parameterInfo.Name.Equals("DBN", StringComparison.InvariantCultureIgnoreCase)) {
                    arguments.Add(databaseName);
                    continue;
                }

                if (parameterInfo.Name.Equals("DBU", StringComparison.InvariantCultureIgnoreCase)) {
                    arguments.Add(settingsService.User);
                    continue;
                }

                // Both names receive the same password from the settings service.
                if (parameterInfo.Name.Equals("DBP", StringComparison.InvariantCultureIgnoreCase) || parameterInfo.Name.Equals("DBP0", StringComparison.InvariantCultureIgnoreCase)) {
                    arguments.Add(settingsService.Password);
                    continue;
                }

                // Gets 0 unless the count plus three layout supplied a user id.
                if (parameterInfo.Name.Equals("kBenutzer", StringComparison.InvariantCultureIgnoreCase) || parameterInfo.Name.Equals("kUser", StringComparison.InvariantCultureIgnoreCase)) {
                    arguments.Add(userId);
                    continue;
                }

                // Each non-connection parameter takes the next caller argument after the skipped
                // ones. The count check afterwards rejects the call if the totals differ.
                if (skipCount + argumentIndex < args.Length) {
                    var argument = args[skipCount + argumentIndex];
                    argumentIndex++;

                    if (argument != null && argument.GetType().IsEnum) {
                        arguments.Add(Convert.ChangeType(argument, argument.GetType().UnderlyingSystemType));
                    } else {
                        arguments.Add(argument);
                    }
                }
            }

            // A caller argument left over has no parameter to take it: the call is refused.
            if (skipCount + argumentIndex < args.Length) {
                throw new InvalidOperationException("Different Count of Parameters");
            }
        }

        #endregion

        #region Private methods

        /// <summary>
        /// Serves every failed assembly load in the application domain, searching the current
        /// WawiFolder through the helper.
        /// </summary>
        private Assembly CurrentDomainAssemblyResolve(object sender, ResolveEventArgs args) {
            return FindJtlWawiHelper.LoadWawiAssemblies(WawiFolder, sender, args);
        }

        private void Init() {
            try {
                WawiFounded = false;
                _cJtlWawiInstance = null;
                // Lookup by ProgID comes first; it yields null when the ProgID is not registered.
                _cJtlWawiType = Type.GetTypeFromProgID("JTLwawiExtern.CJTLwawiExtern");

                // Falls back to the CLSID when the ProgID gives no type or a type with another
                // name.
                if (_cJtlWawiType == null || !_cJtlWawiType.Name.Equals("CJTLwawiExtern")) {
                    _cJtlWawiType = Type.GetTypeFromCLSID(new Guid(JtlWawiComId));
                }

                // With no matching registered type and no folder, Init stops with WawiFounded
                // false.
                if (_cJtlWawiType == null || !_cJtlWawiType.Name.Equals("CJTLwawiExtern")) {
                    if (string.IsNullOrEmpty(WawiFolder)) {
                        return;
                    }
                }

                // A set folder always wins: the type from the DLL in that folder replaces whatever
                // the registry lookups found. Loading from bytes keeps the file on disk from being
                // locked.
                if (!string.IsNullOrEmpty(WawiFolder)) {
                    var asmWawi = Assembly.Load(File.ReadAllBytes(Path.Combine(WawiFolder, JtlWawiFile)));
                    _cJtlWawiType = asmWawi.GetType("JTLwawiExtern.CJTLwawiExtern");
                }

                if (_cJtlWawiType != null) {
                    _cJtlWawiInstance = Activator.CreateInstance(_cJtlWawiType);
                }

                // Reached when the folder's DLL lacks the type or no type was found at all.
                if (_cJtlWawiInstance == null) {
                    log.Debug("Es konnte im Verzeichnis keine Wawi Version gefunden werden.");

                    return;
                }

                // Set before logging, because reading InstalledWawiVersion goes through
                // EnsureInit.
                WawiFounded = true;
                log.DebugFormat("Wawi wurde in '{0}' gefunden. Installiert ist Version '{1}'", WawiFolder, InstalledWawiVersion);
            } catch (Exception ex) {
                // Any failure, including a missing DLL file, ends here with WawiFounded still
                // false.
                log.Error("Fehler beim ermitteln des Wawi Wrappers", ex);
                // Fehler unterdrücken
                // Wir wollen, dass der Service gestartet wird, dass der User es im Konfigurator einstellen kann.
            }
        }

        /// <summary>
        /// Shared by every instance and by the static GetPath.
        /// </summary>
        private static readonly ILog log = LogManager.GetLogger(typeof(JtlWawiExternService));

        #endregion
    }
}
