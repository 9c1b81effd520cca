namespace Torlenex.JTLWawi.JtlWawi1_0.Entities
{
    using System.Collections.Generic;

    public partial class IncomingInvoice
    {
        /// <summary>
        /// Payments booked against this invoice (tZahlung.kEingangsrechnung).
        /// </summary>
        public virtual ICollection<Payment> Payments { get; set; } = new HashSet<Payment>();
    }
}
