/*
 * Describes one job as an XML element with five child tags: Name, JobKey, JobGroup, Description
 * and JobType. Inside the assembly, the job is exposed as serialized XML text.
 */
using System.Xml.Linq;

namespace Torlenex.QuareZo3.AddInView
{
    public struct JobIdentity
    {
        private readonly XElement _rootNode;

        public JobIdentity(string name, string jobKey, string jobGroup = null, string description = null,
            JobType jobType = JobType.Quartz)
        {
            _rootNode = new XElement("JobIdentity");

            SetTag("Name", name);
            SetTag("JobKey", jobKey);
            SetTag("JobGroup", jobGroup);
            SetTag("Description", description);
            SetTag("JobType", jobType.ToString());
        }

        /// <summary>
        /// For default(JobIdentity) the root is null, so reading this throws
        /// NullReferenceException.
        /// </summary>
        internal string XmlData => _rootNode.ToString();

        private void SetTag(string name, string value)
        {
            var elem = _rootNode.Element(name);
            if (elem == null)
            {
                elem = new XElement(name);
                _rootNode.Add(elem);
            }
            // A null value leaves the tag present but empty, so all five tags always appear.
            if (value != null)
            {
                elem.Value = value;
            }
            
        }
    }
}
