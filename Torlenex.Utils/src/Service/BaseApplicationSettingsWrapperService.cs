/*
 * Declares an abstract Catel service whose subclasses build an ISettingsModel wrapper around a
 * given ApplicationSettingsBase.
 */
using Catel.Data;
using Catel.Services;
using System.Configuration;

namespace Torlenex.Utils.Service
{
    public abstract class BaseApplicationSettingsWrapperService : ServiceBase, IApplicationSettingsWrapperService
    {
        public abstract ISettingsModel GenerateWrapper(ApplicationSettingsBase settingsBase);
    }
}
