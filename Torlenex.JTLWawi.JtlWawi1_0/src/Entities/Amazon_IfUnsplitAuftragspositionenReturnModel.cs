/*
 * A result row carrying one order line: article and order keys, prices, tax, quantity, discount,
 * texts, type, upload and dropshipping flags, external item ids, sort order and unit. Like the
 * other return model, it has no EfBaseEntity base.
 */
using System;
using Torlenex.JTLWawi.JtlWawi1_0.Ef;

namespace Torlenex.JTLWawi.JtlWawi1_0.Entities
{
    public partial class Amazon_IfUnsplitAuftragspositionenReturnModel
    {
        public System.Int32  kBestellPos { get; set; }
        public System.Int32?  tArtikel_kArtikel { get; set; }
        public System.Int32  tBestellung_kBestellung { get; set; }
        /// <summary>
        /// Nullable, while fVKNetto and fEKNetto are not, so only this price can be missing.
        /// </summary>
        public System.Decimal? fVKPreis { get; set; }
        public System.Decimal  fMwSt { get; set; }
        /// <summary>
        /// A decimal, so quantities may be fractional, unlike fAnzahl in the other return model.
        /// </summary>
        public System.Decimal  nAnzahl { get; set; }
        public System.Decimal  fRabatt { get; set; }
        public System.String cString { get; set; }
        public System.Decimal  fVKNetto { get; set; }
        public System.String cArtNr { get; set; }
        public System.Byte  nType { get; set; }
        public System.String cHinweis { get; set; }
        public System.Boolean  nHatUpload { get; set; }
        public System.Int32?  cUnique { get; set; }
        public System.Int32?  kKonfigitem { get; set; }
        public System.Byte? nDropshipping { get; set; }
        public System.Decimal  fEKNetto { get; set; }
        public System.String cOrderItemId { get; set; }
        public System.String cItemID { get; set; }
        public System.String cTransactionID { get; set; }
        /// <summary>
        /// A nullable link to an Amazon order line, null when the line has none.
        /// </summary>
        public System.Int32?  kAmazonBestellungPos { get; set; }
        public System.Int32  nSort { get; set; }
        public System.Int32?  kBestellStueckliste { get; set; }
        public System.String cStringStandard { get; set; }
        public System.String cEinheit { get; set; }
    }
}
