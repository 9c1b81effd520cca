/*
 * XML reply for a session lease. It holds the session id, its expiry and the server's time, plus a
 * LocalTime that is taken when the object is constructed and is never serialized.
 */
namespace Torlenex.Licensing.Core.Data.Floating
{
    using System;
    using System.Xml.Serialization;

    [XmlRoot("LicenseSession")]
    public class LicenseSession
    {
        /// <summary>
        /// XmlSerializer calls this constructor, so after deserialization LocalTime is the moment
        /// the reply was read.
        /// </summary>
        public LicenseSession()
        {
            this.LocalTime = DateTimeOffset.UtcNow;
        }

        [XmlElement]
        public string SessionId { get; set; }

        [XmlElement]
        public DateTimeOffset Expire { get; set; }

        [XmlElement]
        public DateTimeOffset ServerTime { get; set; }

        [XmlIgnore]
        public DateTimeOffset LocalTime { get; }

        /// <summary>
        /// Computed as Expire plus (ServerTime minus LocalTime). With Expire 11:00, ServerTime
        /// 10:00 and LocalTime 10:05, this gives 10:55.
        /// </summary>
        [XmlIgnore]
        public DateTimeOffset LocalExpire => this.Expire + (this.ServerTime - this.LocalTime);
    }
}
