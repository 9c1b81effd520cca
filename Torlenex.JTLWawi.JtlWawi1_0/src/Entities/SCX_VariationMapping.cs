using System;
using System.CodeDom.Compiler;
using Torlenex.JTLWawi.JtlWawi1_0.Ef;

namespace Torlenex.JTLWawi.JtlWawi1_0.Entities
{
    /// <summary>
    /// Template: Torlenex.DbTool
    /// Index-Regeln: HasMultipleIndex
    /// Entity-Name: SCX_VariationMapping
    /// </summary>
    public class SCX_VariationMapping : EfBaseEntity
    {
        /// <summary>
        /// Each row maps one Wawi variation name to the channel's name within one channel.
        /// </summary>
        public int VariationMappingId { get; set; } // SCX_VariationMapping_Id (Primary key)
        /// <summary>
        /// Verkaufskanal_Id
        /// </summary>
        public int ChannelId { get; set; } // Verkaufskanal_Id
        /// <summary>
        /// CategoryId has no column note; null means the mapping holds for all categories of the
        /// channel.
        /// </summary>
        public int? CategoryId { get; set; }
        public string WawiVariationName { get; set; } // WawiVariationName (length: 120)
        /// <summary>
        /// ScxVariationName allows 80 characters against 120 on the Wawi side, so a long Wawi name
        /// cannot be copied over unchanged.
        /// </summary>
        public string ScxVariationName { get; set; } // ScxVariationName (length: 80)
    }
}
