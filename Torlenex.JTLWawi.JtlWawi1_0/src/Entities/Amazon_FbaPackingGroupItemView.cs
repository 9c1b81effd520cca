/*
 * Describes one item of a packing group, keyed by its item id and group id, with a row Nummer,
 * ArtNr, FnSku, Sku, Quantity, owners and PrepType.
 */
using Torlenex.JTLWawi.JtlWawi1_0.Ef;

namespace Torlenex.JTLWawi.JtlWawi1_0.Entities
{
    public class Amazon_FbaPackingGroupItemView : EfBaseEntity
    {
        /// <summary>
        /// Nummer is a nullable long, while every id here is an int.
        /// </summary>
        public long? Nummer { get; set; }
        public int FbaPackingOptionPackingGroupItemId { get; set; }
        public int FbaPackingOptionPackingGroupId { get; set; }
        public int? FbaInboundId { get; set; }
        public string ArtNr { get; set; }
        public string FnSku { get; set; }
        public string Sku { get; set; }
        public int Quantity { get; set; }
        public byte LabelOwner { get; set; }
        /// <summary>
        /// PrepOwner may be null here, while LabelOwner may not.
        /// </summary>
        public byte? PrepOwner { get; set; }
        public string PrepType { get; set; }
    }
}
