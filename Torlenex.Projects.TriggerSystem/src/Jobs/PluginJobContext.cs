/*
 * Gives plugin code read access to a Quartz job's data map and lets it report progress and
 * heartbeats back to the host through optional callbacks. GetValue turns a type name into a typed
 * JobDataMap read and otherwise falls back to the raw entry. ReportProgress and SendHeartBeat
 * forward to the callbacks given at construction and log, rather than rethrow, anything those
 * callbacks throw, so a failing host callback does not abort the plugin's work.
 */
namespace Torlenex.Projects.TriggerSystem.Jobs
{
    using System;
    using System.Globalization;
    using Catel;
    using Common.Logging;

    using Quartz;

    using QuareZo.Plugin.HostView;

    internal class PluginJobContext : PluginJobContextData
    {
        #region Static Fields

        private static readonly ILog logger = LogManager.GetLogger(typeof(PluginJobContext));

#endregion

        #region Fields

        private readonly Action _heartBeatAction;

        private readonly JobDataMap _jobDataMap;

        private readonly Action<decimal, string> _reportProgressAction;               

#endregion

        #region Constructors and Destructors

        /// <summary>
        /// Only the data map is required; either callback may be null, which makes the matching
        /// method a no-op.
        /// </summary>
        public PluginJobContext(JobDataMap jobDataMap, Action heartBeatAction = null, Action<decimal, string> reportProgressAction = null)
        {
            if (jobDataMap == null)
            {
                throw new ArgumentNullException(nameof(jobDataMap));
            }

            _jobDataMap = jobDataMap;
            _heartBeatAction = heartBeatAction;
            _reportProgressAction = reportProgressAction;
        }
               

#endregion

        #region Public Methods and Operators

        /// <summary>
        /// typeName goes through Type.GetType, so types outside the core library need an
        /// assembly-qualified name; a name that does not resolve gives null, matches no branch and
        /// falls through to the raw lookup. Example: "System.Int64" selects GetLongValue, while an
        /// unlisted type such as Guid returns the stored object as is.
        /// </summary>
        public override object GetValue(string key, string typeName)
        {
            var type = Type.GetType(typeName);

            if (type == typeof(DateTime))
            {
                return _jobDataMap.GetDateTimeValue(key);
            }

            if (type == typeof(DateTimeOffset))
            {
                return _jobDataMap.GetDateTimeOffsetValue(key);
            }

            if (type == typeof(string))
            {
                return _jobDataMap.GetString(key);
            }

            if (type == typeof(short))
            {
                // The stored value is read as int and narrowed, so the result unboxes as short.
                return (short)_jobDataMap.GetIntValue(key);
            }

            if (type == typeof(int))
            {
                return _jobDataMap.GetIntValue(key);
            }

            if (type == typeof(long))
            {
                return _jobDataMap.GetLongValue(key);
            }

            if (type == typeof(bool))
            {
                return _jobDataMap.GetBooleanValue(key);
            }

            if (type == typeof(char))
            {
                return _jobDataMap.GetChar(key);
            }

            if (type == typeof(double))
            {
                return _jobDataMap.GetDoubleValue(key);
            }

            if (type == typeof(float))
            {
                return _jobDataMap.GetFloatValue(key);
            }

            if (type == typeof(TimeSpan))
            {
                return _jobDataMap.GetTimeSpanValue(key);
            }

            if (type == typeof(string))
            {
                return _jobDataMap.GetString(key);
            }

            object dataValue;
            // A missing key here returns null instead of throwing.
            if (_jobDataMap.TryGetValue(key, out dataValue))
            {
                return dataValue;
            }

            return null;
        }
                
        public override void ReportProgress(decimal progress, string message)
        {
            try
            {
                _reportProgressAction?.Invoke(progress, message);
            }
            catch (Exception e)
            {
                // The exception goes in as the logged exception, and the result of Flatten fills
                // the {0} placeholder.
                logger.ErrorFormat(CultureInfo.CurrentCulture, "Fehler beim Aufruf der Report Progress Action im Host. Message: {0}", e, e.Flatten());
            }
        }

        public override void SendHeartBeat()
        {
            try
            {
                _heartBeatAction?.Invoke();                
            }
            catch (Exception e)
            {
                logger.ErrorFormat(CultureInfo.CurrentCulture, "Fehler beim Aufruf der HearBeat Action im Host. Message: {0}", e, e.Flatten());
            }
        }
        #endregion       
    }
}
