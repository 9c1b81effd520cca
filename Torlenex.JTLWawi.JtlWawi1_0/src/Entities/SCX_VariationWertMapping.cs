using System;
using System.CodeDom.Compiler;
using Torlenex.JTLWawi.JtlWawi1_0.Ef;

namespace Torlenex.JTLWawi.JtlWawi1_0.Entities
{
    /// <summary>
    /// Template: Torlenex.DbTool
    /// Index-Regeln: HasMultipleIndex
    /// Entity-Name: SCX_VariationWertMapping
    /// </summary>
    public class SCX_VariationWertMapping : EfBaseEntity
    {
        public int VariationWertMappingId { get; set; } // SCX_VariationWertMapping_Id (Primary key)
        /// <summary>
        /// Verkaufskanal_Id
        /// </summary>
        public int ChannelId { get; set; } // Verkaufskanal_Id
        /// <summary>
        /// Null CategoryId means the value mapping applies across all categories of the channel.
        /// </summary>
        public int? CategoryId { get; set; }
        /// <summary>
        /// Wawi values may be 120 characters, channel values only 80; values longer than 80 must be
        /// shortened before storing.
        /// </summary>
        public string WawiVariationWert { get; set; } // WawiVariationWert (length: 120)
        public string ScxVariationWert { get; set; } // ScxVariationWert (length: 80)
    }
}
