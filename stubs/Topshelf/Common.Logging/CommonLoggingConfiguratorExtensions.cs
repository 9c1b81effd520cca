// Small working replacement for Topshelf.Common.Logging, written from the callers (018_TorlenexService).
namespace Topshelf.Common.Logging
{
    public static class CommonLoggingConfiguratorExtensions
    {
        /// <summary>The host writes its own messages through Common.Logging (logger "Topshelf") instead of the console.</summary>
        public static void UseCommonLogging(this HostConfigurator configurator) => configurator.Log.UseCommonLogging();
    }
}
