// Small working replacement for Catel.Core, written from the callers: loggers and listeners.
using System;
using System.Collections.Generic;
using System.Linq;

namespace Catel.Logging
{
    /// <summary>
    /// Each message goes to every added listener whatever its level, because this stub's listeners
    /// have no per-level switches such as the IsDebugEnabled of Catel's listeners, and its
    /// extensions offer only Debug and Warning, unlike Catel's fuller set.
    /// </summary>
    [Flags]
    public enum LogEvent
    {
        Debug = 1,
        Info = 2,
        Warning = 4,
        Error = 8,
        Status = 16
    }

    public interface ILogListener
    {
        void Write(ILog log, string message, LogEvent logEvent, object extraData, DateTime time);
    }

    public interface ILog
    {
        string Name { get; }

        Type TargetType { get; }

        void WriteWithData(string message, object extraData, LogEvent logEvent);
    }

    public class Log : ILog
    {
        public Log(Type targetType)
        {
            TargetType = targetType;
            Name = targetType?.FullName ?? "Log";
        }

        public string Name { get; }

        public Type TargetType { get; }

        public void WriteWithData(string message, object extraData, LogEvent logEvent)
        {
            var time = DateTime.Now;
            foreach (var listener in LogManager.GetListeners())
            {
                listener.Write(this, message, logEvent, extraData, time);
            }
        }
    }

    public static class LogManager
    {
        private static readonly List<ILogListener> _listeners = new List<ILogListener>();
        private static readonly Dictionary<Type, ILog> _loggers = new Dictionary<Type, ILog>();

        public static ILog GetLogger(Type type)
        {
            lock (_loggers)
            {
                if (!_loggers.TryGetValue(type, out var log))
                {
                    _loggers[type] = log = new Log(type);
                }

                return log;
            }
        }

        public static ILog GetLogger<T>() => GetLogger(typeof(T));

        public static void AddListener(ILogListener listener)
        {
            lock (_listeners)
            {
                _listeners.Add(listener);
            }
        }

        public static IEnumerable<ILogListener> GetListeners()
        {
            lock (_listeners)
            {
                return _listeners.ToList();
            }
        }
    }

    public static class LogExtensions
    {
        private static string Format(string messageFormat, object[] args)
            => args == null || args.Length == 0 ? messageFormat : string.Format(messageFormat, args);

        private static string Format(Exception exception, string messageFormat, object[] args)
            => string.IsNullOrEmpty(messageFormat) ? exception?.ToString() : Format(messageFormat, args) + Environment.NewLine + exception;

        public static void Debug(this ILog log, string messageFormat, params object[] args) => log.WriteWithData(Format(messageFormat, args), null, LogEvent.Debug);

        public static void Debug(this ILog log, Exception exception, string messageFormat = null, params object[] args) => log.WriteWithData(Format(exception, messageFormat, args), null, LogEvent.Debug);

        public static void Warning(this ILog log, string messageFormat, params object[] args) => log.WriteWithData(Format(messageFormat, args), null, LogEvent.Warning);

        public static void Warning(this ILog log, Exception exception, string messageFormat = null, params object[] args) => log.WriteWithData(Format(exception, messageFormat, args), null, LogEvent.Warning);
    }
}
