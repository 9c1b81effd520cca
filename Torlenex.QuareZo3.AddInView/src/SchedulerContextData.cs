/*
 * Carries trigger and job keys, each split into name and group, plus a typed lookup of further
 * values by key.
 */
using System.AddIn.Pipeline;

namespace Torlenex.QuareZo3.AddInView
{
    public abstract class SchedulerContextData
    {
        public abstract string TriggerKeyName { get; set; }

        public abstract string TriggerKeyGroup { get; set; }

        public abstract string JobKeyName { get; set; }

        public abstract string JobKeyGroup { get; set; }

        public abstract TType GetValue<TType>(string key);
    }
}
