namespace Torlenex.Licensing.Core.Data
{
    using System.Xml.Serialization;

    /// <summary>
    /// XML shape for a block flag and its reason under the root Blocking. LicenseValidationResponse
    /// derives from it, and UnBlocking is one shared instance with IsBlocked false and no reason.
    /// </summary>
    [XmlRoot("Blocking")]
    public class LicenseBlockingData
    {
        /// <summary>
        ///     Represents an unblocking instance of a LicenseData container.
        /// </summary>
        public static readonly LicenseBlockingData UnBlocking = new LicenseBlockingData
        {
            BlockingReason = null,
            IsBlocked = false
        };

        [XmlElement]
        public bool IsBlocked { get; set; }

        [XmlElement]
        public string BlockingReason { get; set; }
    }
}
