/*
 * Maps Verkauf_AuftragPositionEigenschaft onto the table tAuftragPositionEigenschaft in a
 * caller-chosen schema, which defaults to "Verkauf". It uses a single-column identity key and
 * links every row to exactly one Verkauf_AuftragPosition.
 */
using System.ComponentModel.DataAnnotations.Schema;
using System.Data.Entity.ModelConfiguration;

namespace Torlenex.JTLWawi.JtlWawi1_0.Maps
{
    public class Verkauf_AuftragPositionEigenschaftConfiguration : EntityTypeConfiguration<Entities.Verkauf_AuftragPositionEigenschaft>
    {
        public Verkauf_AuftragPositionEigenschaftConfiguration()
            : this("Verkauf")
        {
        }
    
        public Verkauf_AuftragPositionEigenschaftConfiguration(string schema)
        {
            ToTable(schema + ".tAuftragPositionEigenschaft");
            HasKey(x => x.AuftragPositionEigenschaftId);

            // The database generates this key on insert, so the value a new entity carries is not
            // sent and is read back after saving.
            Property(x => x.AuftragPositionEigenschaftId).HasColumnName("kAuftragPositionEigenschaft").IsRequired().HasColumnType("int").HasDatabaseGeneratedOption(DatabaseGeneratedOption.Identity);
            Property(x => x.EigenschaftWertId).HasColumnName("kEigenschaftWert").IsOptional().HasColumnType("int");
            // This is the foreign key of the required relationship configured at the end of the
            // constructor. It must name an existing Verkauf_AuftragPosition, and that parent's
            // Verkauf_AuftragPositionEigenschafts collection contains this row.
            Property(x => x.AuftragPositionId).HasColumnName("kAuftragPosition").IsRequired().HasColumnType("int");
            Property(x => x.EigenschaftId).HasColumnName("kEigenschaft").IsOptional().HasColumnType("int");
            Property(x => x.AufpreisNetto).HasColumnName("fAufpreisNetto").IsRequired().HasColumnType("decimal").HasPrecision(25, 13);
            Property(x => x.Zusatzgewicht).HasColumnName("fZusatzgewicht").IsRequired().HasColumnType("decimal").HasPrecision(25, 13);
            // Both text columns are required and limited to 255 characters, and by default Entity
            // Framework validation rejects null or longer values before saving.
            Property(x => x.Wert).HasColumnName("cWert").IsRequired().HasColumnType("nvarchar").HasMaxLength(255);
            Property(x => x.Name).HasColumnName("cName").IsRequired().HasColumnType("nvarchar").HasMaxLength(255);
            Property(x => x.Rowversion).HasColumnName("bRowversion").IsRequired().HasColumnType("timestamp").HasMaxLength(8).IsFixedLength().IsRowVersion().HasDatabaseGeneratedOption(DatabaseGeneratedOption.Computed);

            // Relationships
            HasRequired(a => a.Verkauf_AuftragPosition).WithMany(b => b.Verkauf_AuftragPositionEigenschafts).HasForeignKey(c => c.AuftragPositionId);
        }
    }
}
