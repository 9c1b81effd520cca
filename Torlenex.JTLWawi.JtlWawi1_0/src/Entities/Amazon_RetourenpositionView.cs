/*
 * Describes one order line that can be returned on Amazon: ordered, maximum, returned, open and
 * credited quantities, amount per item, tax and the linked invoice.
 */
using System;
using Torlenex.JTLWawi.JtlWawi1_0.Ef;

namespace Torlenex.JTLWawi.JtlWawi1_0.Entities
{
    public partial class Amazon_RetourenpositionView : EfBaseEntity
    {
        public System.Int32 BestellPosId { get; set; }
        public System.String ArtNr { get; set; }
        /// <summary>
        /// Anzahl and MengeGutgeschrieben are decimal while Menge, RetourMenge and OffeneMenge are
        /// Int32, so comparing them needs a conversion.
        /// </summary>
        public System.Decimal Anzahl { get; set; }
        public System.Int32 Menge { get; set; }
        /// <summary>
        /// Nullable, unlike the other quantities, so a line may have no maximum return quantity
        /// set.
        /// </summary>
        public System.Int32? MaxRetoureMenge { get; set; }
        public System.Int32 RetourMenge { get; set; }
        public System.Int32 OffeneMenge { get; set; }
        public System.Decimal? AmountPerItem { get; set; }
        public System.String OrderId { get; set; }
        public System.String SellerSku { get; set; }
        public System.Decimal MengeGutgeschrieben { get; set; }
        public System.Int32 BestellungId { get; set; }
        public System.Int32 ArtikelId { get; set; }
        public System.Decimal MwSt { get; set; }
        public System.Int32? Platform { get; set; }
        public System.Int32? RechnungId { get; set; } // kRechnung (from Amazon_RetourenpositionViewConfiguration)
    }
}
