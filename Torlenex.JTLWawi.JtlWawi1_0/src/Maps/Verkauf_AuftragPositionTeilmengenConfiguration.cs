/*
 * Maps Verkauf_AuftragPositionTeilmengen to tAuftragPositionTeilmengen in the given schema, which
 * defaults to Verkauf. Each row is tied one-to-one to an order position through a shared primary
 * key.
 */
using System.ComponentModel.DataAnnotations.Schema;
using System.Data.Entity.ModelConfiguration;
using Torlenex.JTLWawi.JtlWawi1_0.Entities;

namespace Torlenex.JTLWawi.JtlWawi1_0.Maps
{
    public class Verkauf_AuftragPositionTeilmengenConfiguration : EntityTypeConfiguration<Verkauf_AuftragPositionTeilmengen>
    {
        public Verkauf_AuftragPositionTeilmengenConfiguration()
            : this("Verkauf")
        {

        }

        public Verkauf_AuftragPositionTeilmengenConfiguration(string schema)
        {
            ToTable(schema + ".tAuftragPositionTeilmengen");
            HasKey(x => x.AuftragPositionId);

            // The key is not generated because its value comes from the owning position.
            Property(x => x.AuftragPositionId).HasColumnName("kAuftragPosition").IsRequired().HasColumnType("int").HasDatabaseGeneratedOption(DatabaseGeneratedOption.None);
            Property(x => x.LagerFactor).HasColumnName("fLagerFactor").IsRequired().HasColumnType("decimal").HasPrecision(25, 13);
            Property(x => x.DefinitionId).HasColumnName("kDefinition").IsRequired().HasColumnType("int");
            Property(x => x.PreisFactor).HasColumnName("fPreisFactor").IsRequired().HasColumnType("decimal").HasPrecision(25, 13);

            // Required-to-optional makes this the dependent, whose key is also its foreign key, so
            // each position has zero or one such row.
            HasRequired(a => a.Verkauf_AuftragPosition).WithOptional(b => b.Verkauf_AuftragPositionTeilmengen);
        }
    }
}
