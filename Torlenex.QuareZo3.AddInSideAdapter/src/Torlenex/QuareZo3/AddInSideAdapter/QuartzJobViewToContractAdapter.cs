/*
 * Lets a Quartz job inside an add-in run through the pipeline contract, which carries the job
 * execution context as bytes. Execute uses BinaryFormatter to turn the incoming bytes back into an
 * IJobExecutionContext and passes it to the view's Execute. It then serializes the same context
 * object again and returns it, so changes the job makes to the context travel back to the caller.
 * The remaining members forward to the view.
 */
using System;
using System.AddIn.Pipeline;
using System.IO;
using System.Runtime.Serialization.Formatters.Binary;
using Quartz;
using Torlenex.QuareZo3.AddInView;
using Torlenex.QuareZo3.Contract;

namespace Torlenex.QuareZo3.AddInSideAdapter
{
    [AddInAdapter]
    public class QuartzJobViewToContractAdapter : ContractBase, IQuartzJobContract
    {
        private readonly QuartzJobAddInView _view;

        public QuartzJobViewToContractAdapter(QuartzJobAddInView view)
        {
            if (view == null)
                throw new ArgumentNullException("view");
            _view = view;
        }

        public bool Enabled
        {
            get { return _view.Enabled; }
        }

        public bool IsRunning
        {
            get { return _view.IsRunning; }
            // The setter writes through to the view, so the caller can change the running flag
            // that the view reports.
            set { _view.IsRunning = value; }
        }


        public string JobName
        {
            get { return _view.JobName; }
        }

        public string JobGroup
        {
            get { return _view.JobGroup; }
        }


        public byte[] Execute(byte[] ctxData)
        {
            IJobExecutionContext jobExecutionContext;
            using (var ms = new MemoryStream(ctxData))
            {
                var formatter = new BinaryFormatter();
                jobExecutionContext = (IJobExecutionContext) formatter.Deserialize(ms);
            }

            _view.Execute(jobExecutionContext);

            using (var ms = new MemoryStream())
            {
                var formatter = new BinaryFormatter();
                formatter.Serialize(ms, jobExecutionContext);
                return ms.GetBuffer();
            }
        }

        public void Reload()
        {
            _view.Reload();
        }
    }
}
