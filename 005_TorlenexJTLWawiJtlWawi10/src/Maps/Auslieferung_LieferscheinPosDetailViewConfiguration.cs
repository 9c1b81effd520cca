/*
 * Maps Auslieferung_LieferscheinPosDetailView onto the vLieferscheinPosDetail view for Entity
 * Framework 6, with the schema defaulting to Auslieferung. One constructor pass sets the view
 * name, a five-column key and the column name, type and nullability of every property.
 */
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using System.Data.Entity.ModelConfiguration;
using Torlenex.JTLWawi.JtlWawi1_0.Entities;
namespace Torlenex.JTLWawi.JtlWawi1_0.Maps
{
    public class Auslieferung_LieferscheinPosDetailViewConfiguration : EntityTypeConfiguration<Torlenex.JTLWawi.JtlWawi1_0.Entities.Auslieferung_LieferscheinPosDetailView>
    {
        public Auslieferung_LieferscheinPosDetailViewConfiguration() : this("Auslieferung")
        {
        }
        public Auslieferung_LieferscheinPosDetailViewConfiguration(string schema)
        {
            ToTable(schema + ".vLieferscheinPosDetail");
            // The key includes the quantity and the warehouse name. Two rows therefore count as
            // distinct entities only when at least one of these five values differs; rows equal on
            // all five collapse into one instance.
            HasKey(x => new { x.LieferscheinId, x.LieferscheinPosId, x.Anzahl, x.WarenlagerId, x.WarenlagerName});
            Property(x => x.LieferscheinId).HasColumnName(@"kLieferschein").IsRequired().HasColumnType("int");
            Property(x => x.LieferscheinPosId).HasColumnName(@"kLieferscheinPos").IsRequired().HasColumnType("int");
            // Precision 25 with scale 13 leaves 12 integer digits, so 123456789012.5 fits but a
            // 13-digit integer part does not.
            Property(x => x.Anzahl).HasColumnName(@"fAnzahl").IsRequired().HasColumnType("decimal").HasPrecision(25,13);
            Property(x => x.WarenlagerId).HasColumnName(@"kWarenlager").IsRequired().HasColumnType("int");
            Property(x => x.WarenlagerName).HasColumnName(@"cWarenlagerName").IsRequired().HasColumnType("nvarchar").HasMaxLength(255);
            Property(x => x.WarenlagerplatzName).HasColumnName(@"cWarenlagerplatzName").IsOptional().HasColumnType("nvarchar").HasMaxLength(157);
            Property(x => x.Charge).HasColumnName(@"cCharge").IsOptional().HasColumnType("nvarchar").HasMaxLength(255);
            Property(x => x.Mhd).HasColumnName(@"dMHD").IsOptional().HasColumnType("datetime");
        }
    }
}
