/*
 * Basic storage settings with defaults: a preset tenant name, system language and workflow
 * execution switched on, and forced updates off.
 */
using Catel;

namespace Torlenex.Core.Store
{
    public class BaseStorageConfiguration : IBaseStorageConfiguration
    {
        #region Properties
        public string Tenant { get; set; } = "eazybusiness";
        public bool ForceUpdate { get; set; }

        public bool UseSystemLanguage { get; set; } = true;

        public bool ExecuteWorkflows { get; set; } = true;
        #endregion
    }
}
