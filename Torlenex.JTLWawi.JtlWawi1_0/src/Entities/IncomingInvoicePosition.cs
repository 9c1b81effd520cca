/*
 * Entity for one line of an incoming invoice. It holds nullable links to the invoice, supplier
 * order, order line and item, copied item texts and unit, a note, decimal amounts, and a nullable
 * PosTyp.
 */
namespace Torlenex.JTLWawi.JtlWawi1_0.Entities
{
    using System;
    using System.ComponentModel.DataAnnotations;
    using System.ComponentModel.DataAnnotations.Schema;
    using Catel;
    using Torlenex.JTLWawi.JtlWawi1_0.Ef;
    using Torlenex.JTLWawi.Modell;
    using Torlenex.JTLWawi.Modell.Purchase;

    public class IncomingInvoicePosition : EfBaseEntity, IIncomingInvoicePosition, IEntity, ISupportFeatures<IEntity>
    {
        public int EingangsrechnungPosId { get; set; }

        /// <summary>
        /// Nullable, so a position can be held without an invoice id. EingangsrechnungPosId is the
        /// only non-nullable key.
        /// </summary>
        public System.Nullable<int> EingangsrechnungId { get; set; }

        public System.Nullable<int> LieferantenbestellungId { get; set; }

        public System.Nullable<int> ArtikelId { get; set; }

        public string ArtNr { get; set; }

        public string LieferantenArtNr { get; set; }

        public string Name { get; set; }

        public string LieferantenBezeichnung { get; set; }

        public string Einheit { get; set; }

        public string Hinweis { get; set; }

        /// <summary>
        /// Menge, EkNetto and MwSt are non-nullable decimals. No total is computed from them here.
        /// </summary>
        public decimal Menge { get; set; }

        public decimal EkNetto { get; set; }

        public decimal MwSt { get; set; }

        public System.Nullable<NIncomingInvoicePosType> PosTyp { get; set; }

        public byte[] Rowversion { get; set; }

        /// <summary>
        /// Nullable link next to LieferantenbestellungId. Either may be set or null on its own.
        /// </summary>
        public System.Nullable<int> LieferantenBestellungPosId { get; set; }
    }
}
