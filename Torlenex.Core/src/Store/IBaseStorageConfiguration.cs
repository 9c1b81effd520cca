/*
 * Settable options shared by storage services: an optional tenant and flags for forced update,
 * system-language use and workflow execution.
 */
namespace Torlenex.Core.Store
{
    public interface IBaseStorageConfiguration
    {
        string? Tenant
        {
            get;
            set;
        }

        bool ForceUpdate
        {
            get;
            set;
        }

        bool UseSystemLanguage
        {
            get;
            set;
        }

        bool ExecuteWorkflows
        {
            get;
            set;
        }
    }
}
