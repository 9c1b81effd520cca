/*
 * One key/value string pair of a license request's Data array; both parts are marked required.
 */
using System.ComponentModel.DataAnnotations;
using System.Runtime.Serialization;

namespace Torlenex.Licensing.Core.Api.Model
{
    public class RequestData
    {
        [DataMember(Name = "Key")]
        [Required]
        public string Key { get; set; }

        [DataMember(Name = "Value")]
        [Required]
        public string Value { get; set; }
    }
}
