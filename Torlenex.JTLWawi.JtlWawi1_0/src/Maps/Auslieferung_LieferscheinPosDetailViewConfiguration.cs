/*
 * Configures Entity Framework 6 to read Auslieferung_LieferscheinPosDetailView from the
 * vLieferscheinPosDetail view, with the schema defaulting to Auslieferung. The schema constructor
 * maps the view name, a five-column key and each property's column name, type and nullability. It
 * finishes by calling the InitializePartial hook, so that code in another part of the partial
 * class can extend the mapping.
 */
using System.Data.Entity.ModelConfiguration;
using System.ComponentModel.DataAnnotations.Schema;
using Torlenex.JTLWawi.JtlWawi1_0.Entities;
namespace Torlenex.JTLWawi.JtlWawi1_0.Maps
{
    public partial class Auslieferung_LieferscheinPosDetailViewConfiguration : EntityTypeConfiguration<Auslieferung_LieferscheinPosDetailView>
    {
        public Auslieferung_LieferscheinPosDetailViewConfiguration()
            : this("Auslieferung")
        {
        }
    
        public Auslieferung_LieferscheinPosDetailViewConfiguration(string schema)
        {
            ToTable(schema + ".vLieferscheinPosDetail");
            // Quantity and warehouse name belong to the key, so rows identical in all five of
            // these values collapse into one entity instance.
            HasKey(x => new {
                    x.LieferscheinId,
                    x.LieferscheinPosId,
                    x.Anzahl,
                    x.WarenlagerId,
                    x.WarenlagerName
                });
    
            // Properties
            Property(x => x.LieferscheinId)
                .HasColumnName(@"kLieferschein")
                .IsRequired()
                .HasColumnType("int");
            Property(x => x.LieferscheinPosId)
                .HasColumnName(@"kLieferscheinPos")
                .IsRequired()
                .HasColumnType("int");
            // Precision 28 with scale 14 leaves 14 integer digits; for example 12345678901234.5
            // fits.
            Property(x => x.Anzahl)
                .HasColumnName(@"fAnzahl")
                .IsRequired()
                .HasColumnType("decimal")
                .HasPrecision(28,14);
            Property(x => x.WarenlagerId)
                .HasColumnName(@"kWarenlager")
                .IsRequired()
                .HasColumnType("int");
            // A required, non-Unicode varchar of up to 255 characters; as a key member it must
            // hold a value in each row.
            Property(x => x.WarenlagerName)
                .HasColumnName(@"cWarenlagerName")
                .IsRequired()
                .IsUnicode(false)
                .HasColumnType("varchar")
                .HasMaxLength(255);
            Property(x => x.WarenlagerplatzName)
                .HasColumnName(@"cWarenlagerplatzName")
                .IsOptional()
                .IsUnicode(false)
                .HasColumnType("varchar")
                .HasMaxLength(157);
            Property(x => x.Charge)
                .HasColumnName(@"cCharge")
                .IsOptional()
                .IsUnicode(false)
                .HasColumnType("varchar")
                .HasMaxLength(255);
            // Nullable datetime, so a row without a date maps to no value.
            Property(x => x.Mhd)
                .HasColumnName(@"dMHD")
                .IsOptional()
                .HasColumnType("datetime");
            // Runs after all mappings so that an implementation of the hook can change any of
            // them.
            InitializePartial();
        }
        partial void InitializePartial();
    }
}
