/*
 * Adds the order line's two required links: one to its article with no collection back, and one to
 * its order, whose BestellPosten collection lists the lines.
 */
using System.Linq.Expressions;
using System.ComponentModel.DataAnnotations.Schema;
using Torlenex.JTLWawi.JtlWawi1_0.Entities;

namespace Torlenex.JTLWawi.JtlWawi1_0.Maps
{
    public partial class OrderPositionConfiguration
    {
        partial void InitializePartial()
        {
            // Artikel
            HasRequired(x => x.Artikel).WithMany().HasForeignKey(x => x.ArtikelId);

            // Bestellung
            HasRequired(x => x.Bestellung).WithMany(x => x.BestellPosten).HasForeignKey(x => x.BestellungId);
        }
    }
}
