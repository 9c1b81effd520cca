/*
 * One UmlagerungPos row, pointing to its Umlagerung and to an order position, with a seller SKU of
 * up to 40 characters.
 */
namespace Torlenex.JTLWawi.JtlWawi1_0.Entities
{
    using System.Data.Entity;

    public class UmlagerungPos : JTLWawi.JtlWawi1_0.Ef.EfBaseEntity
    {
        public int UmlagerungPosId { get; set; } // UmlagerungPos.ID (Primary key)
        public int UmlagerungId { get; set; } // UmlagerungId
        public int AuftragPositionId { get; set; } // AuftragPositionId
        public string SellerSku { get; set; } // SellerSku (length: 40)
        /// <summary>
        /// Initialized inline, so the collection is never null on a new instance even though there
        /// is no constructor.
        /// </summary>
        public virtual System.Collections.Generic.ICollection<Amazon_FbaInboundPosition> Amazon_FbaInboundPositions { get; set; } = new System.Collections.Generic.HashSet<Amazon_FbaInboundPosition>();
    }
}
