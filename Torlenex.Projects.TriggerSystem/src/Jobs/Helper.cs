namespace Torlenex.Projects.TriggerSystem.Jobs
{
    using System;
    using System.Collections.Generic;
    using System.Linq;
    using System.Reflection;
    using Quartz;

/// <summary>
/// http://stackoverflow.com/questions/10177908/quartz-net-dependency-injection-using-unity-void-canbeserialized-error
/// </summary>
    internal static class Helper
    {
/// <summary>
/// Removes from the specified execution <paramref name="context"/> all kind of properties that could not be serialized.
/// </summary>
/// <param name="context">The context to clean up.</param>
/// <returns>All cleaned up value represented as: Key = Property, Value = Value before clean up.</returns>
        internal static IEnumerable<KeyValuePair<FieldInfo, object>> CleanUp(this IJobExecutionContext context)
        {
            if (context == null)
            {
                // A null context or job detail yields an empty set, so Reset has nothing to
                // restore.
                return new KeyValuePair<FieldInfo, object>[] { };
            }

            if (context.JobDetail == null)
            {
                return new KeyValuePair<FieldInfo, object>[] { };
            }

            // Uses the runtime types because the private fields belong to the concrete Quartz
            // classes, not the interfaces.
            var contextType = context.GetType();
            var contextJobDetailType = context.JobDetail.GetType();

            // Remove Job
            var jobs = contextType.GetFields(BindingFlags.NonPublic | BindingFlags.Instance).Where(t => t.FieldType == typeof(IJob));
            // Matches only fields declared exactly as IJob; fields typed as a concrete job class
            // are left in place.
            foreach (var field in jobs)
            {
                field.SetValue(context, null);
            }

            // get all types and store the value
            var types = contextJobDetailType.GetFields(BindingFlags.NonPublic | BindingFlags.Instance).Where(t => t.FieldType == typeof(Type));
            var data = new Dictionary<FieldInfo, object>();
            foreach (var field in types)
            {
                // Each original value is captured before the field is cleared, so Reset can put it
                // back.
                data.Add(field, field.GetValue(context.JobDetail));

                // cleanup type value
                field.SetValue(context.JobDetail, null);
            }

            // The order of the returned pairs follows reflection order and is not guaranteed.
            return data.ToArray();
        }

        /// <summary>
        /// Call with the array returned by CleanUp for the same job detail; fields are matched by
        /// FieldInfo, and a field without an entry is set to null.
        /// </summary>
        internal static void Reset(this IJobExecutionContext context, KeyValuePair<FieldInfo, object>[] data)
        {
            if (context == null)
            {
                return;
            }

            if (context.JobDetail == null)
            {
                return;
            }

            // introspection
            var contextType = context.GetType();
            var contextJobDetailType = context.JobDetail.GetType();

            // get all types and setvalue to jobdetail
            var types = contextJobDetailType.GetFields(BindingFlags.NonPublic | BindingFlags.Instance).Where(t => t.FieldType == typeof(Type));
            foreach (var field in types)
            {
                // SingleOrDefault throws if the same field appears twice in data.
                var value = data.SingleOrDefault(x => x.Key == field).Value;
                field.SetValue(context.JobDetail, value);
            }
        }
    }
}
