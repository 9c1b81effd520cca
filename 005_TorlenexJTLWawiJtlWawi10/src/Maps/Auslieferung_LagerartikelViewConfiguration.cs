/*
 * Maps the Auslieferung_LagerartikelView entity onto a database view for Entity Framework 6,
 * giving each property its column name, SQL type, nullability and, for text, a maximum length. The
 * parameterless constructor supplies the schema Auslieferung and passes it to the schema
 * constructor. That constructor names the view, sets a composite key and maps the columns in one
 * pass.
 */
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using System.Data.Entity.ModelConfiguration;
using Torlenex.JTLWawi.JtlWawi1_0.Entities;
namespace Torlenex.JTLWawi.JtlWawi1_0.Maps
{
    public class Auslieferung_LagerartikelViewConfiguration : EntityTypeConfiguration<Torlenex.JTLWawi.JtlWawi1_0.Entities.Auslieferung_LagerartikelView>
    {
        /// <summary>
        /// Chains to the schema constructor, so the view resolves to Auslieferung.vLagerartikel.
        /// </summary>
        public Auslieferung_LagerartikelViewConfiguration() : this("Auslieferung")
        {
        }
        public Auslieferung_LagerartikelViewConfiguration(string schema)
        {
            ToTable(schema + ".vLagerartikel");
            // A view has no primary key, so EF needs this three-column key; view rows that share
            // all three values are materialized as one entity instance.
            HasKey(x => new { x.LagerartikelId, x.LieferscheinId, x.PicklistePosId});
            Property(x => x.LagerartikelId).HasColumnName(@"kLagerartikel").IsRequired().HasColumnType("int");
            Property(x => x.BestellPosId).HasColumnName(@"kBestellPos").IsOptional().HasColumnType("int");
            Property(x => x.LieferscheinPosId).HasColumnName(@"kLieferscheinPos").IsOptional().HasColumnType("int");
            Property(x => x.LieferscheinId).HasColumnName(@"kLieferschein").IsRequired().HasColumnType("int");
            Property(x => x.SessionId).HasColumnName(@"kSessionId").IsOptional().HasColumnType("int");
            Property(x => x.PicklistePosId).HasColumnName(@"kPicklistePos").IsRequired().HasColumnType("int");
            Property(x => x.WarenlagerId).HasColumnName(@"kWarenlager").IsOptional().HasColumnType("int");
            // Unicode text of up to 128 characters.
            Property(x => x.Seriennr).HasColumnName(@"cSeriennr").IsOptional().HasColumnType("nvarchar").HasMaxLength(128);
            Property(x => x.Beschreibung1).HasColumnName(@"cBeschreibung1").IsOptional().HasColumnType("nvarchar").HasMaxLength(64);
            Property(x => x.Beschreibung2).HasColumnName(@"cBeschreibung2").IsOptional().HasColumnType("nvarchar").HasMaxLength(64);
        }
    }
}
