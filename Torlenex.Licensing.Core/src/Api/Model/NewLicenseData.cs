/*
 * Describes the license behind an accepted answer: its creation time and the product, customer
 * token and license Guids, all marked required for validation.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.Runtime.Serialization;

namespace Torlenex.Licensing.Core.Api.Model
{
    public class NewLicenseData
    {
        [DataMember(Name = "CreatedAt")]
        [Required]
        public DateTime CreatedAt { get; set; }

        [DataMember(Name = "ProductId")]
        [Required]
        public Guid ProductId { get; set; }

        [DataMember(Name = "CustomerToken")]
        [Required]
        public Guid CustomerToken { get; set; }

        [DataMember(Name = "LicenseId")]
        [Required]
        public Guid LicenseId { get; set; }
    }
}
