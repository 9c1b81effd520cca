/*
 * Collects job data for a trigger by writing each value into the wrapped TriggerBuilder as an
 * invariant-culture string, which JobTrigger converts back with ChangeType.
 */
using System.Globalization;
using Quartz;
using Torlenex.Core.TriggerManagement;

namespace Torlenex.Projects.TriggerSystem.Data
{
    internal class TriggerDataHelper : ITriggerData
    {
        public TriggerDataHelper(TriggerBuilder builder)
        {
            Builder = builder;
        }

        public TriggerBuilder Builder {
            get; private set;
        }

        public ITriggerData Add<T>(string key, T data) where T : System.IConvertible
        {
            Builder = Builder.UsingJobData(key,
                System.Convert.ToString(data, CultureInfo.InvariantCulture));

            return this;
        }
    }
}
