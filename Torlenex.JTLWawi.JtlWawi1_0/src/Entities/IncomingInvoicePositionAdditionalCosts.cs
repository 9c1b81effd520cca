/*
 * Entity linking one position (PositionId) to one additional-cost type (AdditionalCostsId). It
 * holds a value, a factor, a currency ISO code and tax.
 */
namespace Torlenex.JTLWawi.JtlWawi1_0.Entities
{
    using System.ComponentModel.DataAnnotations;
    using System.ComponentModel.DataAnnotations.Schema;
    using Catel;
    using Torlenex.JTLWawi.JtlWawi1_0.Ef;
    using Torlenex.JTLWawi.Modell;
    using Torlenex.JTLWawi.Modell.Purchase;

    public class IncomingInvoicePositionAdditionalCosts : EfBaseEntity, IIncomingInvoicePositionAdditionalCosts, IEntity, ISupportFeatures<IEntity>
    {
        public int AdditionalCostsId { get; set; }

        public int PositionId { get; set; }

        public decimal Value { get; set; }

        /// <summary>
        /// Value, Factor and Tax are plain decimals. Nothing here applies Factor to Value or adds
        /// Tax.
        /// </summary>
        public decimal Factor { get; set; }

        public string CurrencyIso { get; set; }

        public decimal Tax { get; set; }

        public byte[] Rowversion { get; set; }
    }
}
