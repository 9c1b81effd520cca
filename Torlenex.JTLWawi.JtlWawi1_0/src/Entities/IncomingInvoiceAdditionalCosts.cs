/*
 * Entity for a named additional-cost type. It has two bool impact flags and a row version, and is
 * marked creatable through ICreateableEntity.
 */
namespace Torlenex.JTLWawi.JtlWawi1_0.Entities
{
    using System.ComponentModel.DataAnnotations;
    using System.ComponentModel.DataAnnotations.Schema;
    using Catel;
    using Torlenex.JTLWawi.JtlWawi1_0.Ef;
    using Torlenex.JTLWawi.Modell;
    using Torlenex.JTLWawi.Modell.Purchase;

    public class IncomingInvoiceAdditionalCosts : EfBaseEntity, IIncomingInvoiceAdditionalCosts, IEntity, ISupportFeatures<IEntity>, ICreateableEntity
    {
        public int Id { get; set; }

        public string Name { get; set; }

        /// <summary>
        /// ImpactGld and ImpactTotalPrice are independent, so both, one or neither may be set.
        /// </summary>
        public bool ImpactGld { get; set; }

        public bool ImpactTotalPrice { get; set; }

        public byte[] Rowversion { get; set; }
    }
}
