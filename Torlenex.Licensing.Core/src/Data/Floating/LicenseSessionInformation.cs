/*
 * XML record of a session lease with the host and user it belongs to, the session id, the expiry
 * and the server time. LocalTime is taken in the constructor, which for XmlSerializer is when the
 * data is read, and it is never serialized.
 */
namespace Torlenex.Licensing.Core.Data.Floating
{
    using System;
    using System.Xml.Serialization;

    [XmlRoot("LicenseSessionInformation")]
    public class LicenseSessionInformation
    {
        public LicenseSessionInformation()
        {
            this.LocalTime = DateTimeOffset.UtcNow;
        }

        [XmlElement]
        public string HostIdentifier { get; set; }

        [XmlElement]
        public string UserIdentifier { get; set; }

        [XmlElement]
        public string SessionId { get; set; }

        [XmlElement]
        public DateTimeOffset Expire { get; set; }

        [XmlElement]
        public DateTimeOffset ServerTime { get; set; }

        [XmlIgnore]
        public DateTimeOffset LocalTime { get; }

        /// <summary>
        /// Uses the same arithmetic as LicenseSession.LocalExpire: Expire shifted by ServerTime
        /// minus LocalTime.
        /// </summary>
        [XmlIgnore]
        public DateTimeOffset LocalExpire => this.Expire + (this.ServerTime - this.LocalTime);
    }
}
