/*
 * Loads the extern library from a Wawi folder, creates an instance of its main type, and exposes
 * that instance's methods by name through reflection. Assigning WawiFolder runs Init, which hooks
 * assembly resolution, loads the library and sets WawiFounded once an instance exists. Execute,
 * ExistsMethod, GetParameters and GetVersion rely on that load. As a MarshalByRefObject with no
 * lease, the proxy is used by reference across application domains, and Execute reports failure by
 * returning the exception in its out result instead of throwing.
 */
using System;
using System.Diagnostics.SymbolStore;
using System.Linq;
using System.Reflection;
using System.Runtime.InteropServices;

namespace Torlenex.Connector.JtlWawi
{
    /// <summary>
    /// AutoDual generates a dual COM class interface for the public members.
    /// </summary>
    [ClassInterface(ClassInterfaceType.AutoDual)]
    internal class WawiProxy : MarshalByRefObject, IWawiProxy
    {
        private const string JtlWawiComId = "{b1fd54b9-6d29-4dd9-9b04-3f4d00d523fc}";
        private const string JtlWawiFile = "JTLwawiExtern.dll";
        private object _cJtlWawiInstance;
        private Type _cJtlWawiType;
        private string _wawiFolder;

        /// <summary>
        /// The wawiFolder argument is only traced; nothing is loaded until the WawiFolder property
        /// is assigned.
        /// </summary>
        public WawiProxy(string localFolder, string wawiFolder)
        {
            this.LocalFolder = localFolder;

            System.Diagnostics.Trace.WriteLine(
                                   $"Proxy für WawiFolder {wawiFolder} geladen");
        }

        /// <summary>
        /// Becomes true once Init has created an instance.
        /// </summary>
        public bool WawiFounded { get; private set; }

        public string LocalFolder { get; set; }

        public string WawiFolder
        {
            get => _wawiFolder;
            set
            {
                _wawiFolder = value;
                // Every assignment, even of the same path, reruns Init.
                this.Init();
            }
        }

        /// <summary>
        /// Runs the named method with the Wawi folder as the working directory and restores the old
        /// directory afterwards; out parameters are written back into arguments by reflection.
        /// Result is null for void methods, otherwise the return value, a ShipmentProxy for a
        /// VersanddatenImporter, or the caught exception.
        /// </summary>
        public void Execute(string method, object[] arguments, out object result)
        {
            // Masked copy built before the call and used only in trace messages.
            object[] maskedArguments = arguments.Select(MaskArgument).ToArray();

            try
            {
                var methodInfo = this.GetMethodInfo(method);
                var returnType = methodInfo.ReturnType;

                // The working directory is process-wide, so it is switched only around the invoke
                // and restored in finally even when the call throws.
                var currentDirectory = System.IO.Directory.GetCurrentDirectory();
                try
                {
                    System.IO.Directory.SetCurrentDirectory(this.WawiFolder);

                    // Successful calls are traced only for void methods; others leave a trace only
                    // on failure.
                    if (methodInfo.ReturnType == typeof(void))
                    {
                        methodInfo.Invoke(this._cJtlWawiInstance, arguments);
                        System.Diagnostics.Trace.WriteLine(
                            $"Execute Method: {method}, with Arguments: {string.Join("^", maskedArguments)}");
                        result = null;
                    }
                    else
                        result = methodInfo.Invoke(this._cJtlWawiInstance, arguments);
                }
                finally
                {
                    System.IO.Directory.SetCurrentDirectory(currentDirectory);
                }

                // Class-typed results are wrapped by type name, so a VersanddatenImporter reaches
                // the caller as a ShipmentProxy with Add and Apply; other classes pass through as
                // they are.
                if (returnType != typeof(void))
                    if (returnType.IsClass)
                        // JTLwawiExtern.VersanddatenImporter -> ShipmentProxy
                        switch (returnType.Name)
                        {
                            case "VersanddatenImporter":
                                result = new ShipmentProxy(result);
                                break;
                        }
            }
            catch (Exception ex)
            {
                // Any failure, including an unknown method name, comes back as the exception
                // object; exceptions thrown inside the target arrive wrapped in
                // TargetInvocationException.
                result = ex;
                System.Diagnostics.Trace.WriteLine(
                    $"Method Execution Failed: {method}, with Arguments: {string.Join("^", maskedArguments)}, Error Message: {ex.Message}");
            }
        }

        /// <summary>
        /// True when either the JTL_ name or the plain name exists as an instance method.
        /// </summary>
        public bool ExistsMethod(string method) => this.GetMethodInfo(method) != null;

        /// <summary>
        /// Reports only name and out flag per parameter; an unknown name fails because
        /// GetMethodInfo returns null.
        /// </summary>
        public ParameterData[] GetParameters(string method) => this.GetMethodInfo(method).GetParameters()
            .Select(x => new ParameterData()
            {
                IsOut = x.IsOut,
                Name = x.Name
            }).ToArray();

        public Version GetVersion()
        {
            return this._cJtlWawiType.Assembly.GetName().Version;
        }

        /// <summary>
        /// A string at position 3 becomes asterisks of equal length, so a six-character value
        /// traces as "******"; null, non-string values and other positions pass through.
        /// </summary>
        private object MaskArgument(object argument, int index)
        {
            if (index == 3)
            {
                var type = argument?.GetType();
                if (type == typeof(string))
                    return new string('*', argument.ToString().Length);
            }
            return argument;
        }

        private MethodInfo GetMethodInfo(string method)
        {
            // The JTL_ prefixed method takes precedence over the plain name; public and non-public
            // instance methods are both searched.
            MethodInfo methodInfo = this._cJtlWawiType.GetMethod("JTL_" + method, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic);
            if (methodInfo == null)
                methodInfo = this._cJtlWawiType.GetMethod(method ?? "", BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic);
            return methodInfo;
        }

        /// <summary>
        /// Returning null gives the remote object an unlimited lease, so references held in other
        /// domains stay valid.
        /// </summary>
        public override object InitializeLifetimeService() => null;

        private void Init()
        {
            // Dependencies of the extern library are located through FindJtlWawiHelper using the
            // Wawi and local folders.
            AppDomain.CurrentDomain.AssemblyResolve += new ResolveEventHandler(this.CurrentDomainAssemblyResolve);
            this._cJtlWawiInstance = null;
            if (!string.IsNullOrEmpty(this.WawiFolder))
            {
                // JTLwawiExtern.dll Lesen
                Assembly assembly = Assembly.LoadFile(System.IO.Path.Combine(this.WawiFolder, JtlWawiFile));
                // Klasse JTLwawiExtern.CJTLwawiExtern holen
                this._cJtlWawiType = assembly.GetType("JTLwawiExtern.CJTLwawiExtern");
            }
            // Uses the loaded type's parameterless constructor; if the type was never found, no
            // instance is created and WawiFounded is not set.
            if (this._cJtlWawiType != null)
                // COM Objekt instanzieiren
                this._cJtlWawiInstance = Activator.CreateInstance(this._cJtlWawiType);
            if (this._cJtlWawiInstance == null)
                return;
            this.WawiFounded = true;
        }

        private Assembly CurrentDomainAssemblyResolve(object sender, ResolveEventArgs args) => FindJtlWawiHelper.LoadWawiAssemblies(this.WawiFolder, this.LocalFolder, sender, args);

        /// <summary>
        /// Null until a folder holding the expected type has been loaded.
        /// </summary>
        public Type GetBaseType()
        {
            return this._cJtlWawiType;
        }
    }
}
