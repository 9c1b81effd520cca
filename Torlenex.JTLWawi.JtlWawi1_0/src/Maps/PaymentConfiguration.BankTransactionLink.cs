/*
 * Adds the payment's optional link to CashTuningSales through ZahlungsabgleichUmsatzId, with no
 * collection on the other side.
 */
using System.Linq.Expressions;
using System.ComponentModel.DataAnnotations.Schema;
using Torlenex.JTLWawi.JtlWawi1_0.Entities;

namespace Torlenex.JTLWawi.JtlWawi1_0.Maps
{
    public partial class PaymentConfiguration
    {
        partial void InitializeBankTransactionLink()
        {
            // CashTuningUmsatz
            HasOptional(x => x.CashTuningSales).WithMany().HasForeignKey(x => x.ZahlungsabgleichUmsatzId);
        }
    }
}
