/*
 * Maps the Verkauf_AuftragStornoSperre entity for Entity Framework 6 onto the tAuftragStornoSperre
 * table, binding each property to its column name, SQL type and nullability. The schema is
 * prepended to the table name and is Verkauf when the parameterless constructor is used.
 */
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace Torlenex.QuadeDor.QuadeDor1_0.Maps
{
    public class Verkauf_AuftragStornoSperreConfiguration : System.Data.Entity.ModelConfiguration.EntityTypeConfiguration<Torlenex.JTLWawi.JtlWawi1_0.Entities.Verkauf_AuftragStornoSperre>
    {
        public Verkauf_AuftragStornoSperreConfiguration() : this("Verkauf") { }

        public Verkauf_AuftragStornoSperreConfiguration(string schema)
        {
            ToTable(schema + ".tAuftragStornoSperre");
            HasKey(x => x.AuftragStornoSperreId);
            // The key is an identity column, so the database assigns its value on insert and EF
            // reads it back instead of sending one.
            Property(x => x.AuftragStornoSperreId).HasColumnName(@"kAuftragStornoSperre").IsRequired().HasColumnType("int").HasDatabaseGeneratedOption(System.ComponentModel.DataAnnotations.Schema.DatabaseGeneratedOption.Identity);
            Property(x => x.AuftragId).HasColumnName(@"kAuftrag").IsRequired().HasColumnType("int");
            Property(x => x.Grund).HasColumnName(@"bGrund").IsRequired().HasColumnType("uniqueidentifier");
            // Referenz is the only optional column here and may hold at most 50 characters.
            Property(x => x.Referenz).HasColumnName(@"cReferenz").IsOptional().HasColumnType("nvarchar").HasMaxLength(50);

        }
    }
}
