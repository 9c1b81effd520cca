/*
 * Lets plugin assemblies be found next to or above this assembly, and declares the add-in
 * contracts through which the host and a plugin job talk to each other. Initialize hooks
 * AssemblyResolve for the current AppDomain, and should run before any missing dependency is
 * requested. A job gets an IPluginJobContextContract through StartProcessing and uses it for keys,
 * values, heartbeats and progress.
 */
using System;
using System.AddIn;
using System.AddIn.Pipeline;
using System.AddIn.Contract;


public static class ModuleInitializer
{
    #region Initialize

    /// <summary>
    /// Set once InitAppDomain has run, so repeated Initialize calls do not attach duplicate
    /// AssemblyResolve handlers.
    /// </summary>
    private static Boolean _initAppDomain;

    public static void Initialize()
    {
        InitAppDomain();
    }

    private static void InitAppDomain()
    {
        if (_initAppDomain)
            return;

        var currentDomain = AppDomain.CurrentDomain;

        currentDomain.AssemblyResolve += LoadFromSameFolder;
        currentDomain.DomainUnload += currentDomain_DomainUnload;
        currentDomain.UnhandledException += currentDomain_UnhandledException;

        _initAppDomain = true;
    }

    private static void currentDomain_UnhandledException(object sender, UnhandledExceptionEventArgs e)
    {
    }

    private static void currentDomain_DomainUnload(object sender, EventArgs e)
    {
    }
    private static System.Reflection.Assembly LoadFromSameFolder(object sender, ResolveEventArgs args)
    {
        var executingAssemblyPath = System.Reflection.Assembly.GetExecutingAssembly().Location;
        System.IO.DirectoryInfo currentDirectory = null;
        string assemblyPath;

        var i = 0;
        do
        {
            ++i;
            currentDirectory = null == currentDirectory ? new System.IO.DirectoryInfo(System.IO.Path.GetDirectoryName(executingAssemblyPath)) : currentDirectory?.Parent;
            assemblyPath = System.IO.Path.Combine(currentDirectory?.FullName, new System.Reflection.AssemblyName(args.Name).Name + ".dll");
        } while (i < 3 && !System.IO.File.Exists(assemblyPath));

        // Returning null tells the runtime that this handler could not resolve the assembly.
        if (!System.IO.File.Exists(assemblyPath))
            return null;
        var assembly = System.Reflection.Assembly.LoadFrom(assemblyPath);
        return assembly;
    }
    #endregion
}
namespace QuareZo.Plugin.Contract
{
    /// <summary>
    /// Represents the contract as seen by the Host(done by the Add-In side).
    /// </summary>
    public interface IPluginJobContextContract : System.AddIn.Contract.IContract
    {
        #region Method


        System.String TriggerKeyName { get; set; }

        System.String TriggerKeyGroup { get; set; }

        System.String JobKeyName { get; set; }

        System.String JobKeyGroup { get; set; }

        System.Boolean LaunchDebugger { get; set; }

        System.String JobType { get; set; }
        System.String Tenant { get; set; }

        /// <summary>
        /// The value comes back as raw bytes and typeName is sent with the key.
        /// </summary>
        System.Byte[] GetValue(System.String key, System.String typeName);

        void SendHeartBeat();

        void ReportProgress(System.Decimal progress, System.String message);
        #endregion

    }


    /// <summary>
    ///表示可被遠端連線操作的排程任務合約。
    /// </summary>
    [AddInContract]
    public interface IPluginJobContract : System.AddIn.Contract.IContract
    {
        #region Methods


        /// <summary>
        /// The context passed here is how the job reads values and reports heartbeats and progress.
        /// </summary>
        void StartProcessing(IPluginJobContextContract schedulerContextContract);

        System.Boolean IsProcessing();

        void CancelProcessing();

        void Reload();
        #endregion

    }
}
