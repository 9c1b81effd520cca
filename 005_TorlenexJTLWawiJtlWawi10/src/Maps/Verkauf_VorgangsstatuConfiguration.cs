/*
 * Maps the Verkauf_Vorgangsstatu entity onto table tVorgangsstatus, in schema Verkauf unless
 * another is passed. It tells Entity Framework the column name, SQL type and nullability of each
 * property, and how the key and the row version are generated.
 */
using System.Data.Entity.ModelConfiguration;
using System.ComponentModel.DataAnnotations.Schema;
using Torlenex.JTLWawi.JtlWawi1_0.Entities;

namespace Torlenex.JTLWawi.JtlWawi1_0.Maps
{
    public class Verkauf_VorgangsstatuConfiguration : EntityTypeConfiguration<Verkauf_Vorgangsstatu>
    {
        /// <summary>
        /// Chains to the overload with "Verkauf", so all mapping lives in one constructor and only
        /// the schema prefix differs.
        /// </summary>
        public Verkauf_VorgangsstatuConfiguration()
            : this("Verkauf")
        {
        }

        public Verkauf_VorgangsstatuConfiguration(string schema)
        {
            ToTable(schema + ".tVorgangsstatus");
            HasKey(x => x.VorgangsstatusId);

            // Identity: the database assigns kVorgangsstatus on insert and EF reads it back, so a
            // key set before saving is not sent.
            Property(x => x.VorgangsstatusId).HasColumnName("kVorgangsstatus").IsRequired().HasColumnType("int").HasDatabaseGeneratedOption(DatabaseGeneratedOption.Identity);
            Property(x => x.Name).HasColumnName("cName").IsOptional().IsUnicode(false).HasColumnType("varchar").HasMaxLength(255);
            // The three tinyint columns nAngebot, nAuftrag and nRechnung are optional, so a row
            // may hold NULL in any of them.
            Property(x => x.Angebot).HasColumnName("nAngebot").IsOptional().HasColumnType("tinyint");
            Property(x => x.Auftrag).HasColumnName("nAuftrag").IsOptional().HasColumnType("tinyint");
            Property(x => x.Rechnung).HasColumnName("nRechnung").IsOptional().HasColumnType("tinyint");
            Property(x => x.Rowversion).HasColumnName("bRowversion").IsRequired().IsFixedLength().HasColumnType("timestamp").HasMaxLength(8).IsRowVersion().HasDatabaseGeneratedOption(DatabaseGeneratedOption.Computed);
        }
    }
}
