/*
 * Routes Common.Logging through WrapperLoggerFactoryAdapter. With a console present it uses a
 * console adapter at all levels with HH:mm:ss timestamps; otherwise it uses a trace adapter. The
 * configuration always reports true.
 */
using Common.Logging;
using Common.Logging.Simple;
using Torlenex.Utils.Logging;

namespace Torlenex.Utils.Service.Implementation
{
    internal class CommonLogConfiguratorService : BaseLogConfiguratorService
    {
        protected override bool ConfigureInternal(bool overwriteConfig)
        {
            if (ConsolePresent)
            {
                LogManager.Adapter = new WrapperLoggerFactoryAdapter(new ConsoleOutLoggerFactoryAdapter(LogLevel.All, true, true, true, "HH:mm:ss", true));
            }
            else
            {
                LogManager.Adapter = new WrapperLoggerFactoryAdapter(new TraceLoggerFactoryAdapter());
            }

            return true;
        }
    }
}
