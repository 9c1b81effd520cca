/*
 * Supports the host-side adapter's byte round trip of a Quartz job execution context. CleanUp
 * prepares the host's context before it is serialized. ContextBinder limits which types the
 * returned bytes may turn into. SyncContext copies what came back into the host's live context, so
 * code holding the original object sees the other side's changes.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Runtime.Serialization;

using Quartz;

using Torlenex.QuareZo3.Contract;
using Torlenex.QuareZo3.HostView;

namespace Torlenex.QuareZo3.HostSideAdapter
{
    internal static class Helper
    {
        /// <summary>
        /// Reads back only the types a job execution context is written with: Quartz's own and the time zone,
        /// collection and comparer types its triggers and job data hold; any other type is refused.
        /// </summary>
        internal sealed class ContextBinder : SerializationBinder
        {
            /// <summary>
            /// Quartz's own types are admitted by assembly in BindToType and are not listed here.
            /// The default comparers are added through GetType() because their concrete runtime
            /// types are not named directly.
            /// </summary>
            private static readonly HashSet<Type> ContextTypes = new HashSet<Type>
            {
                typeof(object), typeof(DateTimeOffset), typeof(DayOfWeek), typeof(TimeZoneInfo), typeof(TimeZoneInfo.AdjustmentRule),
                typeof(TimeZoneInfo.TransitionTime), typeof(Dictionary<string, object>), typeof(KeyValuePair<string, object>),
                typeof(HashSet<DayOfWeek>), EqualityComparer<string>.Default.GetType(), EqualityComparer<DayOfWeek>.Default.GetType()
            };

            public override Type BindToType(string assemblyName, string typeName)
            {
                // With throwOnError false, an unknown name yields null, and null falls through to
                // the exception below just as a known but unlisted type does.
                var type = Type.GetType(typeName + ", " + assemblyName, false);
                if (type != null && (type.Assembly == typeof(IJob).Assembly || ContextTypes.Contains(type)))
                    return type;
                throw new SerializationException($"Der Typ '{typeName}' gehört nicht zum Job Kontext.");
            }
        }

        /// <summary>
        /// Changes the host's context in place. Afterwards its private fields declared exactly as
        /// IJob and the job detail's private fields of type Type are null. A null context, or one
        /// without a JobDetail, is left as it is.
        /// </summary>
        internal static void CleanUp(this IJobExecutionContext context)
        {
            if (context?.JobDetail == null)
                return;

            var contextType = context.GetType();
            var jobDetailType = context.JobDetail.GetType();

            // Only the context's own declared private instance fields are searched, and the field
            // type must be exactly IJob.
            foreach (
                var fieldInfo in
                    contextType.GetFields(BindingFlags.NonPublic | BindingFlags.Instance)
                        .Where(t => t.FieldType == typeof (IJob)))
            {
                fieldInfo.SetValue(context, null);
            }

            foreach (
                var fieldInfo in
                    jobDetailType.GetFields(BindingFlags.NonPublic | BindingFlags.Instance)
                        .Where(t => t.FieldType == typeof (System.Type)))
            {
                fieldInfo.SetValue(context.JobDetail, null);
            }
        }

        internal static void SyncContext(IJobExecutionContext context, IJobExecutionContext returnedContext)
        {
            var contextType = context.GetType();
            // Both fields are found by name. When a Quartz build lacks one of them, GetField
            // returns null and that copy step is skipped.
            var fieldInfoData = contextType.GetField("data", BindingFlags.NonPublic | BindingFlags.Instance);
            var fieldInfoMap = contextType.GetField("jobDataMap", BindingFlags.NonPublic | BindingFlags.Instance);

            // Quartz 3 does not serialize "data": a context that crossed the contract has none to copy.
            if (fieldInfoData != null && fieldInfoData.GetValue(returnedContext) != null)
            {
                var returnedValues = (IDictionary<object, object>) fieldInfoData.GetValue(returnedContext);
                var values = (IDictionary<object, object>) fieldInfoData.GetValue(context);

                // The host's dictionary is cleared and refilled rather than replaced, so any
                // reference to that same dictionary sees the returned values.
                values.Clear();
                foreach (var item in returnedValues)
                    values.Add(item);
            }

            if (fieldInfoMap != null)
            {
                var returnedValues = (JobDataMap) fieldInfoMap.GetValue(returnedContext);
                var values = (JobDataMap) fieldInfoMap.GetValue(context);

                // The adapter clears the dirty flag before sending, so a flag that is set here was
                // set during the call. If it is not set, the host's map is kept unchanged.
                if (returnedValues.Dirty)
                {
                    values.Clear();
                    foreach (var item in returnedValues)
                        values.Add(item);
                }
            }

            // The result is copied back every time, even when neither map was changed.
            context.Result = returnedContext.Result;
        }
    }
}
