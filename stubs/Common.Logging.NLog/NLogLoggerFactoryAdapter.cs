// Small working replacement for Common.Logging.NLog, written from its caller (NLogConfiguratorService):
// Common.Logging's LogManager hands every logger request to NLog. configType "FILE" with configFile loads
// that NLog XML file; "INLINE" (or none) keeps the NLog configuration the program builds in code.
using System;
using Common.Logging.Configuration;
using Common.Logging.Factory;

namespace Common.Logging.NLog
{
    public class NLogLoggerFactoryAdapter : AbstractCachingLoggerFactoryAdapter
    {
        public NLogLoggerFactoryAdapter(NameValueCollection properties)
            : base(true)
        {
            var configType = properties?["configType"]?.ToUpperInvariant();
            var configFile = properties?["configFile"];
            if (configType == "FILE")
            {
                if (string.IsNullOrEmpty(configFile))
                {
                    throw new ConfigurationException("configFile must be set when configType is FILE");
                }

                global::NLog.LogManager.Configuration = new global::NLog.Config.XmlLoggingConfiguration(configFile);
            }
        }

        protected override ILog CreateLogger(string name)
        {
            return new NLogLogger(global::NLog.LogManager.GetLogger(name));
        }
    }

    public class NLogLogger : AbstractLogger
    {
        private readonly global::NLog.Logger _logger;

        public NLogLogger(global::NLog.Logger logger)
        {
            _logger = logger ?? throw new ArgumentNullException(nameof(logger));
        }

        public override bool IsTraceEnabled => _logger.IsTraceEnabled;

        public override bool IsDebugEnabled => _logger.IsDebugEnabled;

        public override bool IsInfoEnabled => _logger.IsInfoEnabled;

        public override bool IsWarnEnabled => _logger.IsWarnEnabled;

        public override bool IsErrorEnabled => _logger.IsErrorEnabled;

        public override bool IsFatalEnabled => _logger.IsFatalEnabled;

        protected override void WriteInternal(LogLevel level, object message, Exception exception)
        {
            var nlogLevel = ToNLogLevel(level);
            if (nlogLevel == null)
            {
                return;
            }

            var logEvent = global::NLog.LogEventInfo.Create(nlogLevel, _logger.Name, exception, null, message?.ToString());
            _logger.Log(typeof(NLogLogger), logEvent);
        }

        private static global::NLog.LogLevel ToNLogLevel(LogLevel level)
        {
            switch (level)
            {
                case LogLevel.All:
                case LogLevel.Trace: return global::NLog.LogLevel.Trace;
                case LogLevel.Debug: return global::NLog.LogLevel.Debug;
                case LogLevel.Info: return global::NLog.LogLevel.Info;
                case LogLevel.Warn: return global::NLog.LogLevel.Warn;
                case LogLevel.Error: return global::NLog.LogLevel.Error;
                case LogLevel.Fatal: return global::NLog.LogLevel.Fatal;
                default: return null;
            }
        }
    }
}
