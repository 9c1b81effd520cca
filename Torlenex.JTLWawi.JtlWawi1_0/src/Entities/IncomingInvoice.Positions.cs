namespace Torlenex.JTLWawi.JtlWawi1_0.Entities
{
    using System.Collections.Generic;

    public partial class IncomingInvoice
    {
        /// <summary>
        /// Positions of this invoice (tEingangsrechnungPos.kEingangsrechnung).
        /// </summary>
        public virtual ICollection<IncomingInvoicePosition> InvoicePositions { get; set; } = new HashSet<IncomingInvoicePosition>();
    }
}
