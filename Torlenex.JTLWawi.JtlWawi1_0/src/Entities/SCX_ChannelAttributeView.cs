/*
 * Entity joining a channel attribute definition to a shop and a shop channel, carrying the
 * attribute's metadata along with the channel's display name.
 */
using System;
using Torlenex.JTLWawi.JtlWawi1_0.Ef;

namespace Torlenex.JTLWawi.JtlWawi1_0.Entities
{
    public class SCX_ChannelAttributeView : EfBaseEntity
    {
        public int ShopId { get; set; }
        public int ShopScxId { get; set; }
        public int ChannelId { get; set; }
        public string ChannelDisplayName { get; set; }
        public string AttributeId { get; set; }
        public string DisplayName { get; set; }
        /// <summary>
        /// The flags and positions from here on are nullable, unlike the non-null columns on
        /// SCX_ChannelAttribute, so callers must handle null for each of them.
        /// </summary>
        public bool? IsMultipleAllowed { get; set; }
        public string Type { get; set; }
        public string AttributeValueValidation { get; set; }
        public bool? Required { get; set; }
        public bool? Recommended { get; set; }
        public string Section { get; set; }
        public int? SectionPosition { get; set; }
        public string SubSection { get; set; }
        public int? SubSectionPosition { get; set; }
        public string Description { get; set; }
        public bool? IsVariationDimension { get; set; }
        public bool? IsRepeatableSubSection { get; set; }
    }
}
