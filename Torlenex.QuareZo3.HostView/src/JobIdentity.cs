/*
 * Read-only job descriptor backed by an XML element; each property looks up one child element by
 * name and yields null when that child is absent.
 */
using System;
using System.Xml.Linq;

namespace Torlenex.QuareZo3.HostView {
    public struct JobIdentity {
        private readonly XElement _document;

        /// <summary>
        /// Parsing happens once, here, so malformed XML throws at construction rather than on
        /// property access.
        /// </summary>
        internal JobIdentity(string xmlData) {
            _document = XElement.Parse(xmlData);
        }

        public string JobKey {
            get {
                return _document.Element("JobKey")?.Value;
            }
        }

        public string JobGroup {
            get {
                return _document.Element("JobGroup")?.Value;
            }
        }

        public string Description {
            get {
                return _document.Element("Description")?.Value;
            }
        }

        public string Name {
            get {
                return _document.Element("Name")?.Value;
            }
        }

        public JobType Type {
            get {
                string type = _document.Element("JobType")?.Value;
                // The match is case-insensitive, so "scheduler" gives JobType.Scheduler; a name
                // outside the enum throws instead of falling back.
                if (!string.IsNullOrEmpty(type)) return (JobType)Enum.Parse(typeof(JobType), type, true);
                // Reached when the JobType element is missing or empty.
                return JobType.Quartz;
            }
        }
    }
}
