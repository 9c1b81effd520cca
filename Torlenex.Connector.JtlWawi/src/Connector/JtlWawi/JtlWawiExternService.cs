/*
 * Lets callers invoke methods of the ERP's extern DLL by name through a proxy that lives in a
 * separate AppDomain rooted at the ERP folder. The constructor resolves that folder and, if the
 * DLL is present, starts Init on a background task, which builds the domain and proxy on an STA
 * thread. TryInvokeMember waits for that task and matches the call's arguments to the ERP method's
 * parameter list, filling connection parameters from the database settings service. It then runs
 * the method under a lock shared by every instance, with the ERP folder as the current directory.
 * Dispose unloads the domain.
 */
using System;
using System.Collections.Generic;
using System.Dynamic;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Linq.Expressions;
using System.Reflection;
using System.Runtime.ExceptionServices;
using System.Security.Policy;
using System.Threading;
using System.Threading.Tasks;
using Catel.IoC;
using Catel.Threading;
using Common.Logging;
using Torlenex.Connector.JtlWawi.Properties;
using Torlenex.SettingHelper;
using Torlenex.Utils.Service.ErrorReporting;
using Torlenex.Utils.Versioning;

namespace Torlenex.Connector.JtlWawi
{
    /// <summary>
    /// Used through dynamic: each method name is looked up on the proxy at run time, not at compile
    /// time.
    /// </summary>
    [Serializable]
    internal class JtlWawiExternService : DynamicObject, IJtlWawiExternService
    {
        private static readonly ILog log = LogManager.GetLogger(typeof(JtlWawiExternService));
        private const string JtlWawiComId = "{b1fd54b9-6d29-4dd9-9b04-3f4d00d523fc}";
        /// <summary>
        /// The DLL whose presence in the folder marks an installation.
        /// </summary>
        private const string JtlWawiFile = "JTLwawiExtern.dll";
        /// <summary>
        /// Static, so calls from every instance are serialized; this matters because they all
        /// change the process-wide current directory.
        /// </summary>
        private static readonly Catel.Threading.SynchronizationContext synchronization_context = new Catel.Threading.SynchronizationContext();

        /// <summary>
        /// Working directory at construction, passed to the proxy and used when resolving
        /// assemblies.
        /// </summary>
        private readonly string _localFolder;

        private readonly IDependencyResolver _resolver;

        /// <summary>
        /// Created by Init and unloaded by Dispose.
        /// </summary>
        private AppDomain _appDomain;

        /// <summary>
        /// Starts as an already completed task and is replaced by the pending load; TryInvokeMember
        /// waits on it before any call.
        /// </summary>
        private Task _appDomainLoaderTask = Task.FromResult<object>(null);


        /// <summary>
        /// First read from the DLL file by the constructor, then overwritten with the version the
        /// proxy reports.
        /// </summary>
        private Version _cJtlWawiVersion;

        private string _wawiFolder;
        private IWawiProxy _wawiProxy;

        private JtlWawiExternService(Func<string> path, IDependencyResolver resolver)
        {
            if (path == null) throw new ArgumentNullException(nameof(path));
            if (resolver == null) throw new ArgumentNullException(nameof(resolver));

            // Handles failed assembly loads in this domain by trying the folders this class knows.
            AppDomain.CurrentDomain.AssemblyResolve += CurrentDomainAssemblyResolve;
            this._resolver = resolver;
            this._localFolder = Environment.CurrentDirectory;
            try
            {
                // If the path delegate throws (GetPath rethrows registry errors), the catch below
                // logs it and WawiFounded stays false.
                this._wawiFolder = path();

                if (File.Exists(Path.Combine(this._wawiFolder, JtlWawiFile)))
                {
                    this.WawiFounded = true;
                    this._appDomainLoaderTask = Task.Run(() =>
                    {
                        this.Init();
                    });



                    // Reads the version from the file's bytes as reflection-only metadata, so a
                    // version is known before the background load finishes.
                    var cJtlWawi = Assembly.ReflectionOnlyLoad(File.ReadAllBytes(Path.Combine(this.WawiFolder, JtlWawiFile)));
                    this._cJtlWawiVersion = cJtlWawi.GetName().Version;
                }
            }
            catch (Exception e)
            {
                log.Warn("Im RegistryKey für die Installation ist ein Ungültiger Pfad gespeichert, Oder die Wawi ist nicht Installiert", e);
            }
        }

        public JtlWawiExternService(string path, IDependencyResolver resolver) : this(() => path, resolver)
        {
        }

        public JtlWawiExternService(IDependencyResolver resolver) : this(GetPath, resolver)
        {
        }

        /// <summary>
        /// Set true when the DLL file exists; Init later replaces it with what the proxy reports.
        /// </summary>
        public bool WawiFounded { get; private set; }

        public XSemVersion InstalledWawiVersion
        {
            get
            {
                // Throws NotSupportedException when no installation was found; it does not wait
                // for the background load.
                this.EnsureInit();
                return (XSemVersion)this._cJtlWawiVersion;
            }
        }

        public string WawiFolder
        {
            get => this._wawiFolder;
            set
            {
                if (!Directory.Exists(value))
                {
                    throw new DirectoryNotFoundException("Das Verzeichnis der Wawi wurde nicht gefunden");
                }

                this._wawiFolder = value;
                // Runs synchronously on the caller's thread, which blocks until the new domain and
                // proxy are built.
                this.Init();
            }
        }

        public void Dispose()
        {
            if (this._appDomain != null)
            {
                AppDomain.Unload(this._appDomain);
            }
        }

        public static string GetPath()
        {
            string path;
            // A configured folder wins only if it exists; otherwise the install directory is
            // looked up.
            if (!string.IsNullOrWhiteSpace(Settings.Default.PathToWawi) && Directory.Exists(Settings.Default.PathToWawi))
            {
                return Settings.Default.PathToWawi;
            }

            try
            {
                path = FindJtlWawiHelper.GetInstallDirectory();
            }
            catch (Exception e)
            {
                log.Warn("Im RegistryKey für die Installation ist ein Ungültiger Pfad gespeichert, Oder die Wawi ist nicht Installiert", e);
                throw;
            }
            return path;
        }

        private void EnsureInit()
        {
            if (!this.WawiFounded)
            {
                throw new NotSupportedException("Die Wawi wurde nich gefunden. Ist diese richtig Installiert?");
            }
        }

        /// <summary>
        /// Argument mapping by count, e.g. for parameters (SRV, DBN, DBU, DBP, kBenutzer, x): args
        /// (x) uses database "eazybusiness" and user 0; (db, x) takes the database from args[0];
        /// (db, 7, x) also takes user 7; six args pass straight through.
        /// </summary>
        public override bool TryInvokeMember(InvokeMemberBinder binder, object[] args, out object result)
        {
            // Polls in 100 ms steps with no limit; a faulted load makes Wait throw.
            while (!this._appDomainLoaderTask.Wait(100)) { }

            if (!this._wawiProxy.ExistsMethod(binder.Name))
            {
                throw new NotSupportedException($"The Method \"{binder.Name}\" exists not in Wawi");
            }

            var databaseSettingsService = this._resolver.Resolve<IDatabaseSettingsService>();
            var dbn = "eazybusiness";

            var userId = 0;
            var parameters = this._wawiProxy.GetParameters(binder.Name);
            var arguments = new List<object>();
            // Equal counts mean the caller supplied every parameter, connection values included.
            if (args.Length == parameters.Length)
            {
                foreach (var argument in args)
                {
                    if (argument != null && argument.GetType().IsEnum)
                    {
                        arguments.Add(Convert.ChangeType(argument, argument.GetType().UnderlyingSystemType));
                    }
                    else
                    {
                        arguments.Add(argument);
                    }
                }
            }
            else if (args.Length + 4 == parameters.Length)
            {
                // Throws InvalidCastException if the first argument is not a string; this happens
                // before the try below.
                dbn = (string)args[0];
                GenerateArguments(args, binder.Name, parameters, arguments, databaseSettingsService, dbn, userId, 1);
            }
            else if (args.Length + 3 == parameters.Length)
            {

                dbn = (string) args[0];
                userId = (int) args[1];
                GenerateArguments(args, binder.Name, parameters, arguments, databaseSettingsService, dbn, userId, 2);
            }
            else
            {
                GenerateArguments(args, binder.Name, parameters, arguments, databaseSettingsService, dbn, userId, 0);
            }

            // Catches argument lists that ran short in GenerateArguments, e.g. parameters (SRV,
            // DBN, DBU, DBP, a, b) with only one caller argument yields five values.
            if (arguments.Count != parameters.Length)
            {
                throw new InvalidOperationException("Different Count of Parameters");
            }

            // Sleeps in 10 ms steps until no other call holds the shared context.
            while (synchronization_context.IsLockAcquired)
            {
                Thread.Sleep(10);
            }

            synchronization_context.Acquire();
            var previousDirectory = Directory.GetCurrentDirectory();
            try
            {
                // The previous directory is restored in finally, even when the call fails.
                Directory.SetCurrentDirectory(this.WawiFolder);
                this._wawiProxy.Execute(binder.Name, arguments.ToArray(), out result);
                // The proxy reports failures as an Exception result; it is logged, passed to error
                // reporting if that service resolves, and the call returns false.
                if (result is Exception exception)
                {
                    log.WarnFormat("Error by Executing the Method", exception);
                    var service = this.GetDependencyResolver()?.TryResolve<IErrorReportingService>();
                    service?.ProcessErrorAsync(exception, new []{ "WawiExternError", binder.Name, this.WawiFolder, this._cJtlWawiVersion.ToString() }).ConfigureAwait(false).GetAwaiter().GetResult();
                    // For a C# dynamic call, returning false makes the runtime binder raise its
                    // own exception.
                    return false;
                }

                return true;
            }
            catch (Exception ex)
            {
                log.WarnFormat("Error by Executing the Method", ex);
                result = null;
                return false;
            }
            finally
            {
                Directory.SetCurrentDirectory(previousDirectory);
                synchronization_context.Release();
            }
        }

        /// <summary>
        /// Walks the ERP parameters in order and fills the known connection and user names itself,
        /// case-insensitively. Every other parameter consumes the next caller argument, starting at
        /// skipCount. When the caller arguments run out, nothing is added.
        /// </summary>
        private static void GenerateArguments(object[] args, string name, ParameterData[] parameters, List<object> arguments, IDatabaseSettingsService settingsService, string dbn, int userId, int skipCount)
        {
            int i = 0;
            foreach (var parameter in parameters)
            {
                // Values come back only through the proxy's result, so out or ref parameters
                // cannot be filled.
                if (parameter.IsOut)
                {
                    throw new NotSupportedException($"Die Methode \"{name}\" enthält \"out\" bzw \"ref\" Parameter. Diese Methoden wird nicht unterstützt");
                }

                if (parameter.Name.Equals("SRV", StringComparison.InvariantCultureIgnoreCase))
                {
                    arguments.Add(settingsService.DataSource);
                }
                else if (parameter.Name.Equals("DBN", StringComparison.InvariantCultureIgnoreCase))
                {
                    arguments.Add(dbn);
                }
                else if (parameter.Name.Equals("DBU", StringComparison.InvariantCultureIgnoreCase))
                {
                    arguments.Add(settingsService.User);
                }
                else if (parameter.Name.Equals("DBP", StringComparison.InvariantCultureIgnoreCase) ||
                         parameter.Name.Equals("DBP0", StringComparison.InvariantCultureIgnoreCase))
                {
                    arguments.Add(settingsService.Password);
                }
                else if (parameter.Name.Equals("kBenutzer", StringComparison.InvariantCultureIgnoreCase) ||
                         parameter.Name.Equals("kUser", StringComparison.InvariantCultureIgnoreCase))
                {
                    arguments.Add(userId);
                }
                else
                {
                    // i counts only the caller arguments consumed, so connection parameters do not
                    // shift the index.
                    if (skipCount + i < args.Length)
                    {
                        var argument = args[skipCount + i];
                        i++;

                        if (argument != null && argument.GetType().IsEnum)
                        {
                            arguments.Add(Convert.ChangeType(argument, argument.GetType().UnderlyingSystemType));
                        }
                        else
                        {
                            arguments.Add(argument);
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Builds the domain and proxy, then completes tcs with success or the error, so waiters in
        /// TryInvokeMember see the outcome.
        /// </summary>
        private void Init()
        {
            var tcs = new TaskCompletionSource<object>();
            try
            {
                // Swaps in the new completion source only when no load is pending, so a load still
                // running stays the one that is awaited.
                if (this._appDomainLoaderTask != null && this._appDomainLoaderTask.IsCompleted)
                {
                    this._appDomainLoaderTask = tcs.Task;
                }
                ExceptionDispatchInfo threadException = null;
                var thread = new Thread(() =>
                {
                    try
                    {
                    // The ERP folder becomes the new domain's base, so its assemblies resolve from
                    // there.
                    var domainSetup = new AppDomainSetup() {ApplicationBase = this.WawiFolder};
                    var evidence = AppDomain.CurrentDomain.Evidence;
                    this._appDomain = AppDomain.CreateDomain("WawiWrapper_" + Guid.NewGuid(), evidence, domainSetup);

                    // Assembly.Load inside the handler can raise the same event again; the
                    // per-thread flag makes that nested request return null instead of recursing.
                    var resolving = new ThreadLocal<bool>();
                    AppDomain.CurrentDomain.AssemblyResolve += delegate(object sender, ResolveEventArgs args)
                    {
                        if (resolving.Value)
                        {
                            return null;
                        }

                        try
                        {
                            resolving.Value = true;
                            var assembly = Assembly.Load(args.Name);
                            resolving.Value = false;
                            if (assembly != null)
                            {
                                return assembly;
                            }
                        }
                        catch
                        {
                            resolving.Value = false;
                            var nameParts = args.Name.Split(',');
                            return Assembly.LoadFrom(Path.GetDirectoryName(Assembly.GetExecutingAssembly().Location) + "\\" + nameParts[0].Trim() + ".dll");
                        }

                        return null;
                    };

                    var type = typeof(WawiProxy);
                    // Creates the proxy inside the new domain from this assembly's file, passing
                    // the local and ERP folders; all later ERP calls go through the unwrapped
                    // object.
                    this._wawiProxy = (WawiProxy)this._appDomain.CreateInstanceFrom(type.Assembly.Location, type.FullName, true,
                        BindingFlags.Instance | BindingFlags.Public | BindingFlags.CreateInstance, null,
                        new object[] { this._localFolder, this.WawiFolder }, CultureInfo.InvariantCulture, null).Unwrap();


                    this._wawiProxy.LocalFolder = this._localFolder;
                    this._wawiProxy.WawiFolder = this.WawiFolder;
                    this._cJtlWawiVersion = this._wawiProxy.GetVersion();
                    }
                    catch (Exception ex)
                    {
                        threadException = ExceptionDispatchInfo.Capture(ex);
                    }

                });
                // The domain and proxy are created on a dedicated STA background thread that this
                // method joins.
                thread.SetApartmentState(ApartmentState.STA);
                thread.IsBackground = true;

                thread.Start();
                thread.Join();
                // Rethrows an error from the worker thread here with its original stack, so the
                // catch below logs it and faults the task.
                threadException?.Throw();
                // The proxy's verdict replaces the file check. If it is false, reading
                // InstalledWawiVersion on the next line throws, and the load ends faulted.
                this.WawiFounded = this._wawiProxy.WawiFounded;
                log.DebugFormat("Wawi wurde in '{0}' gefunden. Installiert ist Version '{1}'", this.WawiFolder, this.InstalledWawiVersion);
                tcs.SetResult(null);
            }
            catch (Exception e)
            {
                log.Error("Fehler beim ermitteln des Wawi Wrappers", e);
                tcs.TrySetException(e);
            }
        }

        /// <summary>
        /// First tries a DLL in the parent of the local folder: "C:\App\bin" with "Foo, Version=…"
        /// gives "C:\App\Foo.dll". Otherwise the ERP helper looks in the ERP folder.
        /// </summary>
        private Assembly CurrentDomainAssemblyResolve(object sender, ResolveEventArgs args)
        {
            var nameParts = args.Name.Split(',');
            var file = Path.GetDirectoryName(this._localFolder) + "\\" + nameParts[0].Trim() + ".dll";
            if (File.Exists(file))
            {
                return Assembly.LoadFrom(file);
            }

            return FindJtlWawiHelper.LoadWawiAssemblies(this.WawiFolder, this._localFolder, sender, args);
        }
    }
}
