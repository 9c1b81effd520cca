/*
 * Entity recording a metadata change of a given type and resource for a seller, optionally scoped
 * to a channel and to a CreatedAfter time. The constructor sets ApiModeType to 0.
 */
using Torlenex.JTLWawi.JtlWawi1_0.Ef;
using System;

namespace Torlenex.JTLWawi.JtlWawi1_0.Entities
{
    public class SCX_MetaDataChanged : EfBaseEntity
    {
        public int MetaDataChangedId { get; set; } // MetaDataChangedId (primary key)
        public string Type { get; set; } // Type
        public string Resource { get; set; } // Resource
        public string SellerId { get; set; } // SellerId
        public int? ChannelId { get; set; } // ChannelId
        public DateTime? CreatedAfter { get; set; }

        public byte ApiModeType { get; set; } // ApiModeType

        public SCX_MetaDataChanged()
        {
            ApiModeType = 0;
        }
    }
}
