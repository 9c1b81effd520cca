/*
 * Adds the relationship to LhmAttributConfiguration: each LhmAttribut has one required Lhm.
 */
using System.Data.Entity;
using System.ComponentModel.DataAnnotations.Schema;

namespace Torlenex.JTLWawi.JtlWawi1_0.Maps
{
    using System.ComponentModel.DataAnnotations.Schema;
    using System.Data.Entity.ModelConfiguration;
    using Torlenex.JTLWawi.JtlWawi1_0.Entities;

    // LhmAttribut
    public partial class LhmAttributConfiguration 
    {
        partial void InitializePartial()
        {
            // WithMany() gives Lhm no collection back to its attributes.
            HasRequired(x => x.Lhm).WithMany().HasForeignKey(x => x.LhmId);
		}
    }
}
