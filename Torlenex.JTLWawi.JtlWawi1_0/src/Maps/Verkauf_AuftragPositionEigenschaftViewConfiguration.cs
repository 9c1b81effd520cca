/*
 * Maps Verkauf_AuftragPositionEigenschaftView onto the view vAuftragPositionEigenschaft in a
 * caller-chosen schema, which defaults to "Verkauf". It uses a subset of the columns mapped for
 * the tAuftragPositionEigenschaft table.
 */
using System.ComponentModel.DataAnnotations.Schema;
using System.Data.Entity.ModelConfiguration;

namespace Torlenex.JTLWawi.JtlWawi1_0.Maps
{
    public class Verkauf_AuftragPositionEigenschaftViewConfiguration : EntityTypeConfiguration<Entities.Verkauf_AuftragPositionEigenschaftView>
    {
        public Verkauf_AuftragPositionEigenschaftViewConfiguration()
            : this("Verkauf")
        {
        }
    
        public Verkauf_AuftragPositionEigenschaftViewConfiguration(string schema)
        {
            ToTable(schema + ".vAuftragPositionEigenschaft");
            // The key combines all seven required columns and leaves out the nullable
            // EigenschaftWertId. Rows that are equal in all seven values are materialised as one
            // entity.
            HasKey(x => new { x.AuftragPositionEigenschaftId, x.AuftragPositionId, x.AufpreisNetto, x.Zusatzgewicht, x.Wert, x.Name, x.Rowversion });

            // The Identity option makes Entity Framework leave this value out of inserts and read
            // it back instead.
            Property(x => x.AuftragPositionEigenschaftId).HasColumnName("kAuftragPositionEigenschaft").IsRequired().HasColumnType("int").HasDatabaseGeneratedOption(DatabaseGeneratedOption.Identity);
            Property(x => x.EigenschaftWertId).HasColumnName("kEigenschaftWert").IsOptional().HasColumnType("int");
            Property(x => x.AuftragPositionId).HasColumnName("kAuftragPosition").IsRequired().HasColumnType("int");
            Property(x => x.AufpreisNetto).HasColumnName("fAufpreisNetto").IsRequired().HasColumnType("decimal").HasPrecision(25, 13);
            Property(x => x.Zusatzgewicht).HasColumnName("fZusatzgewicht").IsRequired().HasColumnType("decimal").HasPrecision(25, 13);
            Property(x => x.Wert).HasColumnName("cWert").IsRequired().HasColumnType("nvarchar").HasMaxLength(255);
            Property(x => x.Name).HasColumnName("cName").IsRequired().HasColumnType("nvarchar").HasMaxLength(255);
            // The row version column is computed, fixed at 8 bytes and treated as a concurrency
            // token in any update.
            Property(x => x.Rowversion).HasColumnName("bRowversion").IsRequired().HasColumnType("timestamp").HasMaxLength(8).IsFixedLength().IsRowVersion().HasDatabaseGeneratedOption(DatabaseGeneratedOption.Computed);
        }
    }
}
