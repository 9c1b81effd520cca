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

        internal static void SyncContext(IJobExecutionContext context, IJobExecutionContext ctx)
        {
            var t = context.GetType();
            var fieldInfoData = t.GetField("data");
            var fieldInfoMap = t.GetField("jobDataMap");

            if (fieldInfoData != null)
            {
                var vars = (IDictionary<object, object>) fieldInfoData.GetValue(ctx);
                var vars2 = (IDictionary<object, object>) fieldInfoData.GetValue(context);

                vars2.Clear();
                foreach (var item in vars)
                    vars2.Add(item);
            }

            if (fieldInfoMap != null)
            {
                var vars = (JobDataMap) fieldInfoMap.GetValue(ctx);
                var vars2 = (JobDataMap) fieldInfoMap.GetValue(context);

                if (vars.Dirty)
                {
                    vars2.Clear();
                    foreach (var item in vars)
                        vars2.Add(item);
                }
            }

            context.Result = ctx.Result;
        }
    }
}
