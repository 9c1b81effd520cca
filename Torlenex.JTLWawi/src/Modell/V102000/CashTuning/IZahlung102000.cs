namespace Torlenex.JTLWawi.Modell.V102000.CashTuning
{
    using Modell.CashTuning;
    using V100000;

    [SuppliedVersion("1.2.0.0")]
    public interface IZahlung102000 : IZahlung100000
    {
        /// <summary>
        /// Nullable: a payment need not be linked to a matched sale.
        /// </summary>
        int? ZahlungsabgleichUmsatzId { get; set; }
        /// <summary>
        /// Navigation that belongs with the sale id above.
        /// </summary>
        ICashTuningSales CashTuningSales { get; set; }
        /// <summary>
        /// Nullable because not every payment carries an assignment type; the payment type below is
        /// always set.
        /// </summary>
        NCashAssignmentTyp? Zuweisungstyp { get; set; }
        NPaymentTyp Zahlungstyp { get; set; }
    }
}
