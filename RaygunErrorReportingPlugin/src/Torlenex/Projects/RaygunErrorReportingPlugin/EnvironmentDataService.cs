/*
 * Builds diagnostic text for error reports: every file found under the program's base folder with
 * its version, the assemblies loaded in the process, and license details. FetchFiles walks the
 * folder tree recursively into a per-call dictionary. It takes versions from an instance-wide
 * cache when a path was seen before, so later reports do not load the same files again.
 * GetEnvironmentData runs inside a scope of the shared synchronization context. It builds each
 * section as XML-like text in one reused StringBuilder and returns the sections as key/value
 * entries.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Text;
using Catel.IoC;
using Catel.Threading;
using Torlenex.Licensing.Core;
using Torlenex.Utils;
using Torlenex.Utils.Service;
using Torlenex.Utils.Service.ErrorReporting;

namespace Torlenex.Projects.RaygunErrorReportingPlugin
{
    class EnvironmentDataService : BaseEnvironmentDataService
    {
        /// <summary>
        /// Path-to-version cache kept for the service's lifetime. An entry is added only when a
        /// version was obtained, so files that yielded nothing are examined again on later calls.
        /// </summary>
        private readonly Dictionary<string, string> _cachedFiles = new Dictionary<string, string>();
        /// <summary>
        /// Its scope wraps GetEnvironmentData, so concurrent calls take turns and two walks never
        /// modify _cachedFiles at once.
        /// </summary>
        private readonly SynchronizationContext _synchronizationContext = new SynchronizationContext();

        /// <summary>
        /// Recursively adds path-to-version entries for files under path into the caller's
        /// dictionary. A folder that does not exist adds nothing and quietly ends that branch.
        /// </summary>
        private void FetchFiles(Dictionary<string, string> files, string path)
        {
            var directory = new DirectoryInfo(path);
            if (!directory.Exists) return;

            foreach (var info in directory.GetFileSystemInfos())
            {
                var file = info as FileInfo;
                var dirInfo = info as DirectoryInfo;

                if (file != null)
                {
                    // Paths already collected in this walk are skipped, so files.Add never meets a
                    // duplicate key.
                    if (!files.ContainsKey(file.FullName))
                    {
                        // A cached version is reused without touching the file again.
                        if (_cachedFiles.ContainsKey(file.FullName))
                        {
                            files.Add(file.FullName, _cachedFiles[file.FullName]);
                            continue;
                        }

                        try
                        {
                            if (file.Exists && file.Name.EndsWith(".dll") || file.Name.EndsWith(".exe"))
                            {
                                // The file is loaded into the running process to read its
                                // informational version. A load or read failure falls through to
                                // the catch below.
                                var assembly = Assembly.LoadFile(file.FullName);

                                if (assembly == null)
                                    continue;

                                var version = assembly.AssemblyInformationalVersion(false);
                                files.Add(file.FullName, version);
                                _cachedFiles.Add(file.FullName, version);
                            }
                        }
                        catch (Exception)
                        {
                            // Fallback for files that cannot be read as assemblies: the product
                            // version from the file's version resource is recorded and cached
                            // instead. If that also throws, the file is left out of the listing.
                            try
                            {
                                var fileVersion = FileVersionInfo.GetVersionInfo(file.FullName).ProductVersion;
                                files.Add(file.FullName, fileVersion);
                                _cachedFiles.Add(file.FullName, fileVersion);
                            }
                            catch (Exception)
                            {
                            }
                        }
                    }
                }
                else if(dirInfo != null)
                {
                    // Subfolders are walked depth-first into the same dictionary, so the result is
                    // flat and keyed by full path.
                    FetchFiles(files, dirInfo.FullName);
                }
            }
        }

        public override IEnumerable<KeyValuePair<Object, Object>> GetEnvironmentData()
        {
            using (_synchronizationContext.AcquireScope())
            {
                IDictionary<Object, Object> data = new Dictionary<Object, Object>();

                try
                {
                    var b = new StringBuilder();

                    var files = new Dictionary<string, string>();
                    var pathService = this.GetDependencyResolver().Resolve<IPathService>();
                    var rootFolder = pathService.BaseProgramPath;
                    FetchFiles(files, rootFolder);

                    b.AppendLine("<LocalFiles>");
                    foreach (var file in files)
                    {
                        // The base folder text is cut out to give relative names. For example,
                        // root C:\App\ and file C:\App\bin\a.dll give bin\a.dll. Replace removes
                        // every occurrence, not just the leading one.
                        var name = file.Key.Replace(rootFolder, "");
                        b.AppendFormat("<File Name=\"{0}\">{1}</File>", name, file.Value);
                        b.AppendLine();
                    }
                    b.AppendLine("</LocalFiles>");
                    data.Add("Files", b.ToString());
                    b.Clear();

                    #region Loaded Assemblies

                    b.AppendLine("<LoadedAssemblies>");
                    // Dynamic assemblies are left out of the listing.
                    foreach (var asm in Catel.Reflection.AssemblyHelper.GetLoadedAssemblies().Where(x => !x.IsDynamic))
                    {
                        string version;
                        try
                        {
                            version = asm.AssemblyInformationalVersion(false);
                        }
                        catch (Exception e)
                        {
                            // A failing version lookup puts the exception message in the version
                            // slot, so one bad assembly does not abort the whole section.
                            version = e.Message
                                ;
                        }

                        // Argument order differs from placeholder order: {1} is the version
                        // attribute and {0} is the assembly's full name as element text.
                        b.AppendFormat("<Assembly InformationalVersion=\"{1}\">{0}</Assembly>",
                            asm.FullName, version);
                        b.AppendLine();
                    }
                    b.AppendLine("</LoadedAssemblies>");
                    data.Add("LoadedAssemblies", b.ToString());

                    #endregion
                    
                    LicenseService licSvc = LicenseService.GetService();
                    // When no credentials exist the entry is still added, with a null value.
                    data.Add("LicenseCustomerToken", licSvc.Credentials?.GetTokenCredentials(null).Token);


                   

                    // Add License Informations
                    b.Clear();
                    b.AppendLine("<ActiveLicensenses>");
                    foreach (License lic in licSvc.GetAvailableLicenses())
                    {
                        // The StringWriter writes each license straight into the shared builder,
                        // after the opening tag.
                        using (var sw = new StringWriter(b))
                        {
                            lic.Save(sw);
                        }
                        b.AppendLine();
                    }
                    b.AppendLine("</ActiveLicensenses>");
                    data.Add("ActiveLicenses", b.ToString());

                    // Add License Information If an Error is detected
                    b.Clear();
                    b.AppendLine("<LicenseErrors>");
                    foreach (var errInfo in licSvc.GetLicenseMetaData())
                    {
                        b.AppendLine("<LicenseData>");
                        // Every public property of LicenseData becomes one element named after the
                        // property. A null property value formats as empty text.
                        foreach (var propInfo in typeof(LicenseData).GetProperties())
                        {
                            b.AppendFormat("<{0}>{1}</{0}>",
                                propInfo.Name, propInfo.GetValue(errInfo.Key));
                            b.AppendLine();
                        }
                        b.AppendLine("<MetaData>");
                        foreach (string meta in errInfo.Value)
                        {
                            b.AppendLine("<Meta>" + meta + "</Meta>");
                        }
                        b.AppendLine("</MetaData>");
                        b.AppendLine("</LicenseData>");
                    }
                    b.AppendLine("</LicenseErrors>");
                    data.Add("LicenseErrors", b.ToString());
                }
                catch(Exception exception)
                {
                    // Only the message is kept. Sections added before the failure stay in data,
                    // and the caller still receives them.
                    data.Add("ErrorOnDataRetrieve", exception.Message);
                }

                return data;
            }
        }
    }
}
