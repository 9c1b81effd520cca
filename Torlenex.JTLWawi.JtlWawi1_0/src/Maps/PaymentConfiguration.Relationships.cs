/*
 * Sets up the payment's optional links to payment method, user and order, each through a foreign
 * key with no inverse collection, then calls InitializeBankTransactionLink for the link kept in
 * its own file.
 */
using System.Linq.Expressions;
using System.ComponentModel.DataAnnotations.Schema;
using Torlenex.JTLWawi.JtlWawi1_0.Entities;

namespace Torlenex.JTLWawi.JtlWawi1_0.Maps
{
    public partial class PaymentConfiguration
    {
        partial void InitializePartial()
        {
            // ZahlungsArt
            HasOptional(x => x.ZahlungsArt).WithMany().HasForeignKey(x => x.ZahlungsArtId);

            // User
            HasOptional(x => x.User).WithMany().HasForeignKey(x => x.BenutzerId);

            // Bestellung
            HasOptional(x => x.Bestellung).WithMany().HasForeignKey(x => x.BestellungsId);

            InitializeBankTransactionLink();
        }

        partial void InitializeBankTransactionLink();
    }
}
