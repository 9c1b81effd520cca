/*
 * Data contract for a license request: the new-license fields plus key/value data, a required
 * creation time and optional fetch and answer times.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.Runtime.Serialization;
using System.Xml.Serialization;
using Torlenex.Licensing.Core.Data;

namespace Torlenex.Licensing.Core.Api.Model
{
    /// <summary>
    /// A request for a new license with the creation timestamp.
    /// </summary>
    [DataContract(Name = "LicenseRequest")]
    public class LicenseRequest : NewLicenseRequest
    {
        /// <summary>
        /// [Required] is a DataAnnotations rule, checked only by a validator; the serializer does
        /// not enforce it.
        /// </summary>
        [DataMember(Name = "Data")]
        [Required]
        public RequestData[] Data { get; set; }

        [DataMember(Name = "CreatedAt")]
        [Required]
        public DateTime CreatedAt { get; set; }

        [DataMember(Name = "FetchedAt")]
        public DateTime? FetchedAt { get; set; }

        [DataMember(Name = "AnsweredAt")]
        public DateTime? AnsweredAt { get; set; }
    }
}
