using System;
using System.Collections.Generic;
using Catel.Services;

namespace Torlenex.Utils.Service
{
    /// <summary>
    /// Finds MEF exports in the assemblies of the plug-in folders beside the application.
    /// </summary>
    public interface IMefModuleService : IService, IDisposable
    {
        /// <summary>
        /// Adds the assemblies of the given folders. A folder is relative to the application
        /// folder; "X\*" stands for every sub folder of X. Missing folders are skipped.
        /// </summary>
        void Initialize(params string[] paths);

        /// <summary>As <see cref="Initialize(string[])"/>, with the application folder itself when <paramref name="includeAppBasePath"/> is set.</summary>
        void Initialize(bool includeAppBasePath, params string[] paths);

        /// <summary>Looks through the known folders again and adds assemblies that were added since.</summary>
        void Refresh();

        IEnumerable<Lazy<T>> GetExports<T>(string contractName = null);

        IEnumerable<T> GetExportedValues<T>(string contractName = null);

        T GetExportedValue<T>(string contractName = null);
    }
}
