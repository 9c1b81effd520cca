/*
 * Stores a customer's license record for both XmlSerializer and DataContractSerializer: customer
 * id, token-mode flags, block state, activation time, and the license itself as base64 text in
 * Document. LicenseDocument and License are two decoded views over that one Document string, so
 * assigning either one replaces what the other returns. Each get decodes afresh, so edits to a
 * returned object reach Document only when the object is assigned back. The activation time
 * travels as text in FormattedActivatedAt, and ActivatedAt converts it.
 */
namespace Torlenex.Licensing.Core.Data
{
    using System;
    using System.Diagnostics;
    using System.Globalization;
    using System.IO;
    using System.Runtime.Serialization;
    using System.Xml.Linq;
    using System.Xml.Serialization;

    [XmlRoot("LicenseContainer", Namespace = "")]
    [DataContract(Name = "LicenseContainer", Namespace = "")]
    public class LicenseContainer
    {
        [XmlElement]
        [DataMember]
        public string CustomerId { get; set; }

        [XmlElement]
        [DataMember]
        public bool UseIterativeToken { get; set; }

        [XmlElement]
        [DataMember]
        public bool UseFixedToken { get; set; }

        [XmlElement]
        [DataMember]
        public bool IsBlocked { get; set; }

        [XmlElement]
        [DataMember]
        public string BlockingReason { get; set; }

        [XmlElement]
        [DataMember]
        public string Document { get; set; }

        /// <summary>
        /// Round-trip "o" text that backs ActivatedAt. It carries the element and member name
        /// ActivatedAt.
        /// </summary>
        [XmlElement(ElementName = "ActivatedAt")]
        [DataMember(Name = "ActivatedAt")]
        private string FormattedActivatedAt { get; set; }

        [IgnoreDataMember]
        [XmlIgnore]
        public DateTime? ActivatedAt
        {
            // Null text gives null. Otherwise ParseExact accepts only the "o" pattern in invariant
            // culture, so text in any other format throws FormatException on read.
            get => this.FormattedActivatedAt == null
                ? (DateTime?)null
                : DateTime.ParseExact(this.FormattedActivatedAt, "o", CultureInfo.InvariantCulture);

            // A null value stores null. Any other value is written with "o", which keeps the
            // DateTime Kind so the getter can parse it back.
            set => this.FormattedActivatedAt = value?.ToString("o");
        }

        [XmlIgnore]
        [DebuggerHidden]
        [IgnoreDataMember]
        public XDocument LicenseDocument
        {
            get
            {
                // A null, empty or whitespace Document reads as no document. Otherwise the base64
                // text is decoded and parsed, and malformed base64 or XML throws.
                if (string.IsNullOrWhiteSpace(Document))
                {
                    return null;
                }

                using (var stream = new MemoryStream(Convert.FromBase64String(Document)))
                {
                    return XDocument.Load(stream);
                }
            }

            set
            {
                if (value == null)
                {
                    // Clearing to an empty string makes both getters return null afterwards.
                    Document = string.Empty;
                    return;
                }

                using (var stream = new MemoryStream())
                {
                    // SaveOptions.None writes the XML indented, and the resulting bytes are stored
                    // as base64.
                    value.Save(stream, SaveOptions.None);
                    Document = Convert.ToBase64String(stream.ToArray());
                }
            }
        }

        /// <summary>
        ///     Gibt die im Document enthaltene Lizenz zurück.
        /// </summary>
        [XmlIgnore]
        [DebuggerHidden]
        [IgnoreDataMember]
        public License License
        {
            get
            {
                if (string.IsNullOrWhiteSpace(Document))
                {
                    return null;
                }

                // Decodes the same way as LicenseDocument, but License.Load builds the license
                // object from the bytes.
                using (var stream = new MemoryStream(Convert.FromBase64String(Document)))
                {
                    return License.Load(stream);
                }
            }

            set
            {
                if (value == null)
                {
                    Document = string.Empty;
                    return;
                }

                using (var stream = new MemoryStream())
                {
                    value.Save(stream);
                    Document = Convert.ToBase64String(stream.ToArray());
                }
            }
        }
    }
}
