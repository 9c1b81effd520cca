/*
 * Answer to a license request, matched by RequestId: a Reject with reason and state, an Accept
 * carrying the new license's ids and creation time, and an auto-answer flag.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.Runtime.Serialization;

namespace Torlenex.Licensing.Core.Api.Model
{
    public class LicenseRequestAnswer
    {
        [DataMember(Name = "RequestId")]
        [Required]
        public Guid RequestId { get; set; }

        [DataMember(Name = "Reject")]
        public RejectRequest Reject { get; set; }

        [DataMember(Name = "Accept")]
        public NewLicenseData Accept { get; set; }

        [DataMember(Name = "IsAutoAnswer")]
        public bool IsAutoAnswer { get; set; }
    }
}
