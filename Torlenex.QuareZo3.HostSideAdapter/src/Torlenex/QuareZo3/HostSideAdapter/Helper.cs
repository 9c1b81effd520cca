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
        internal static void CleanUp(this IJobExecutionContext context)
        {
            if (context?.JobDetail == null)
                return;

            var contextType = context.GetType();
            var jobDetailType = context.JobDetail.GetType();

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
            var fieldInfoData = contextType.GetField("data", BindingFlags.NonPublic | BindingFlags.Instance);
            var fieldInfoMap = contextType.GetField("jobDataMap", BindingFlags.NonPublic | BindingFlags.Instance);

            // Quartz 3 does not serialize "data": a context that crossed the contract has none to copy.
            if (fieldInfoData != null && fieldInfoData.GetValue(returnedContext) != null)
            {
                var returnedValues = (IDictionary<object, object>) fieldInfoData.GetValue(returnedContext);
                var values = (IDictionary<object, object>) fieldInfoData.GetValue(context);

                values.Clear();
                foreach (var item in returnedValues)
                    values.Add(item);
            }

            if (fieldInfoMap != null)
            {
                var returnedValues = (JobDataMap) fieldInfoMap.GetValue(returnedContext);
                var values = (JobDataMap) fieldInfoMap.GetValue(context);

                if (returnedValues.Dirty)
                {
                    values.Clear();
                    foreach (var item in returnedValues)
                        values.Add(item);
                }
            }

            context.Result = returnedContext.Result;
        }
    }
}
