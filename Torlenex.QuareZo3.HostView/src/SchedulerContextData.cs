/*
 * Base for data passed to a scheduler job: trigger and job key names and groups, plus a bag of
 * extra named values.
 */
using System.Collections.Generic;

namespace Torlenex.QuareZo3.HostView {
    public abstract class SchedulerContextData {
        public virtual string TriggerKeyName { get; set; }
        public virtual string TriggerKeyGroup { get; set; }
        public virtual string JobKeyName { get; set; }
        public virtual string JobKeyGroup { get; set; }
        private readonly IDictionary<string, object> _values = new Dictionary<string, object>();

        /// <summary>
        /// Dictionary.Add throws on a duplicate or null key, so each key can be registered only
        /// once.
        /// </summary>
        public void RegisterValues(string key, object data) {
            _values.Add(key, data);
        }

        public object GetValue(string key) {
            object value;
            // A missing key returns null, just like a key stored with a null value.
            if (_values.TryGetValue(key, out value)) return value;
            return null;
        }
    }
}
