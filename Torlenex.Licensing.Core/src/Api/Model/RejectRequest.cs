/*
 * Explains why a license request is refused: a required reason text, a RejectState value and a
 * required business-hours text, serialized under the class's own contract name.
 */
using System.ComponentModel.DataAnnotations;
using System.Runtime.Serialization;

namespace Torlenex.Licensing.Core.Api.Model
{
    [DataContract]
    public class RejectRequest
    {
        [DataMember(Name = "Reason")]
        [Required]
        public string Reason { get; set; }

        [DataMember(Name = "RejectState")]
        public RejectState RejectState { get; set; }

        [DataMember(Name = "BusinessHoursText")]
        [Required]
        public string BusinessHoursText { get; set; }
    }
}
