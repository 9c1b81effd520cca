/*
 * Wraps a host-side PluginJobContextData view as an IPluginJobContextContract so that it can be
 * handed across the add-in boundary. Properties, ReportProgress and SendHeartBeat forward to the
 * view, and ContractBase supplies the contract's lifetime handling. GetValue turns the object the
 * view returns into bytes, since the contract exposes values as byte arrays.
 */
using System.AddIn.Pipeline;
using System.IO;
using QuareZo.Plugin.Contract;
using QuareZo.Plugin.HostView;
using System.Runtime.Serialization.Formatters.Binary;

namespace QuareZo.Plugin.HostSideAdapter
{
    public class SchedulerContextViewToContractHostAdapater : ContractBase, IPluginJobContextContract
    {
        private readonly PluginJobContextData _view;

        public SchedulerContextViewToContractHostAdapater(PluginJobContextData view)
        {
            _view = view;
        }

        public string TriggerKeyName
        {
            get { return _view.TriggerKeyName; }
            set { _view.TriggerKeyName = value; }
        }

        public string TriggerKeyGroup
        {
            get { return _view.TriggerKeyGroup; }
            set { _view.TriggerKeyGroup = value; }
        }

        public string JobKeyName
        {
            get { return _view.JobKeyName; }
            set { _view.JobKeyName = value; }
        }

        public string JobKeyGroup
        {
            get { return _view.JobKeyGroup; }
            set { _view.JobKeyGroup = value; }
        }

        public bool LaunchDebugger
        {
            get { return _view.LaunchDebugger; }
            set { _view.LaunchDebugger = value; }
        }

        public string JobType
        {
            get { return _view.JobType; }
            set { _view.JobType = value; }
        }

        public string Tenant
        {
            get { return _view.Tenant; }
            set { _view.Tenant = value; }
        }

        public byte[] GetValue(string key, string typeName)
        {
            // The view decides what a key and type name yield; this method only converts the
            // result.
            var val = _view.GetValue(key, typeName);

            // A missing value becomes a zero-length array rather than null, so the receiver must
            // treat an empty array as meaning no value.
            if (val == null)
                return new byte[0];

            using (var ms = new MemoryStream())
            {
                BinaryFormatter formatter = new BinaryFormatter();
                // The value's runtime type must be serializable, or Serialize throws and the
                // exception reaches the caller.
                formatter.Serialize(ms, val);

                return ms.GetBuffer();
            }
        }

        public void ReportProgress(decimal progress, string message)
        {
            _view.ReportProgress(progress, message);
        }

        public void SendHeartBeat()
        {
            _view.SendHeartBeat();
        }

        internal PluginJobContextData GetSourceView()
        {
            return _view;
        }
    }
}
