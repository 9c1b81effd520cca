/*
 * Declares a Catel service that builds an ISettingsModel wrapper around a given
 * ApplicationSettingsBase instance.
 */
using Catel.Data;
using Catel.Services;
using System.Configuration;

namespace Torlenex.Utils.Service
{
    public interface IApplicationSettingsWrapperService : IService
    {
        ISettingsModel GenerateWrapper(ApplicationSettingsBase settingsBase);
    }
}
