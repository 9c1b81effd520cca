/*
 * Maps RepricerProcess onto tRepricerProcess. Unlike the Report and Repricer mappings, its default
 * schema is "dbo".
 */
using System.Data.Entity.ModelConfiguration;
using System.ComponentModel.DataAnnotations.Schema;
using Torlenex.JTLWawi.JtlWawi1_0.Maps;
using Torlenex.JTLWawi.JtlWawi1_0.Entities;

namespace Torlenex.JTLWawi.JtlWawi1_0.Maps
{
    public class RepricerProcessConfiguration : EntityTypeConfiguration<RepricerProcess>
    {
        public RepricerProcessConfiguration()
            : this("dbo")
        {
        }

        public RepricerProcessConfiguration(string schema)
        {
            ToTable(schema + ".tRepricerProcess");
            // The key is composite over all four mapped columns, in this order. A lookup such as
            // Find therefore needs nId, cMandant, dUpdated and bRowversion, given in that
            // sequence.
            HasKey(x => new { x.Id, x.Mandant, x.Updated, x.Rowversion });

            // nId has no database-generated option, so the caller must supply its value.
            Property(x => x.Id).HasColumnName(@"nId").IsRequired().HasColumnType("int");
            Property(x => x.Mandant).HasColumnName(@"cMandant").IsRequired().HasColumnType("nvarchar").HasMaxLength(255);
            Property(x => x.Updated).HasColumnName(@"dUpdated").IsRequired().HasColumnType("datetime");
            Property(x => x.Rowversion).HasColumnName(@"bRowversion").IsRequired().IsFixedLength().HasColumnType("timestamp").HasMaxLength(8).IsRowVersion().HasDatabaseGeneratedOption(System.ComponentModel.DataAnnotations.Schema.DatabaseGeneratedOption.Computed);
        }
    }
}
