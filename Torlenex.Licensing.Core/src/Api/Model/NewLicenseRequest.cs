using System;
using System.ComponentModel.DataAnnotations;
using System.Runtime.Serialization;
using Torlenex.Licensing.Core.Data;

namespace Torlenex.Licensing.Core.Api.Model
{
    /// <summary>
    /// Base request, extended by LicenseRequest. The contract name stays "NewLicenseRequest"
    /// regardless of the subtype.
    /// </summary>
    [DataContract(Name = "NewLicenseRequest")]
    public class NewLicenseRequest
    {
        /// <summary>
        /// Request ID
        /// </summary>
        [DataMember(Name = "RequestId")]
        [Required]
        public Guid RequestId { get; set; }

        /// <summary>
        /// Product ID
        /// </summary>
        [DataMember(Name = "ProductId")]
        [Required]
        public Guid ProductId { get; set; }

        /// <summary>
        /// Customer ID token
        /// </summary>
        [DataMember(Name = "CustomerToken")]
		public Guid? CustomerToken { get; set; }

        /// <summary>
        /// Fixed token
        /// </summary>
        [DataMember(Name = "FixedToken")]
        public string FixedToken { get; set; }
    }
}
