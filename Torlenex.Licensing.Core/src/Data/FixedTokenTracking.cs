/*
 * Data contract that records a token seen for a shop domain, with a timestamp and a numeric Id.
 * All four members serialize under their property names.
 */
namespace Torlenex.Licensing.Core.Data
{
    using System;
    using System.Runtime.Serialization;

    [DataContract]
    public class FixedTokenTracking
    {
        [DataMember]
        public string ShopDomain { get; set; }

        [DataMember]
        public string Token { get; set; }

        [DataMember]
        public DateTime DateTime { get; set; }

        [DataMember]
        public int Id { get; set; }
    }
}
