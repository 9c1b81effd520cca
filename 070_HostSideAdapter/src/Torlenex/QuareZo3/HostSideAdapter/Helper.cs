using System.Collections.Generic;
using System.Linq;
using System.Reflection;

using Quartz;

using Torlenex.QuareZo3.Contract;
using Torlenex.QuareZo3.HostView;

namespace Torlenex.QuareZo3.HostSideAdapter
{
    internal static class Helper
    {
        /// <summary>
        /// Nulls every non-public IJob field of the context and every non-public Type field of its
        /// job detail. This runs before serialization, so neither the job instance nor the job type
        /// travels with the context. A null context or job detail leaves everything as is.
        /// </summary>
        internal static void CleanUp(this IJobExecutionContext context)
        {
            if (context?.JobDetail == null)
                return;

            var ts = context.GetType();
            var td = context.JobDetail.GetType();

            foreach (
                var fieldInfo in
                    ts.GetFields(BindingFlags.NonPublic | BindingFlags.Instance)
                        .Where(t => t.FieldType == typeof (IJob)))
            {
                fieldInfo.SetValue(context, null);
            }

            foreach (
                var fieldInfo in
                    td.GetFields(BindingFlags.NonPublic | BindingFlags.Instance)
                        .Where(t => t.FieldType == typeof (System.Type)))
            {
                fieldInfo.SetValue(context.JobDetail, null);
            }
        }

        /// <summary>
        /// Copies the state of ctx, rebuilt from the other side, back onto the caller's context.
        /// The private fields "data" and "jobDataMap" are found by name, and a missing field is
        /// skipped.
        /// </summary>
        internal static void SyncContext(IJobExecutionContext context, IJobExecutionContext ctx)
        {
            var t = context.GetType();
            var fieldInfoData = t.GetField("data", BindingFlags.NonPublic | BindingFlags.Instance);
            var fieldInfoMap = t.GetField("jobDataMap", BindingFlags.NonPublic | BindingFlags.Instance);

            // Quartz 3 does not serialize "data": a context that crossed the contract has none to copy.
            if (fieldInfoData != null && fieldInfoData.GetValue(ctx) != null)
            {
                var vars = (IDictionary<object, object>) fieldInfoData.GetValue(ctx);
                var vars2 = (IDictionary<object, object>) fieldInfoData.GetValue(context);

                // Entries are replaced, not merged: a key that ctx lacks is removed locally.
                vars2.Clear();
                foreach (var item in vars)
                    vars2.Add(item);
            }

            if (fieldInfoMap != null)
            {
                var vars = (JobDataMap) fieldInfoMap.GetValue(ctx);
                var vars2 = (JobDataMap) fieldInfoMap.GetValue(context);

                // Only a map marked dirty overwrites the local entries.
                if (vars.Dirty)
                {
                    vars2.Clear();
                    foreach (var item in vars)
                        vars2.Add(item);
                }
            }

            // The result is always copied, a null one included.
            context.Result = ctx.Result;
        }
    }
}
