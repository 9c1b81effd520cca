/*
 * Maps ArtikelSpeicher onto tArtikelSpeicher for Entity Framework 6. The constructor sets the
 * table, a three-part key and each column's SQL type. The key is made of the article id, the
 * Nummer text and a tinyint Id. InitializePartial is called last, so any extra configuration
 * placed there can build on the mappings above.
 */
using System.Data.Entity.ModelConfiguration;
using System.ComponentModel.DataAnnotations.Schema;
using Torlenex.JTLWawi.JtlWawi1_0.Entities;

// ReSharper disable once CheckNamespace
namespace Torlenex.JTLWawi.JtlWawi1_0.Maps
{
    public class ArtikelSpeicherConfiguration : EntityTypeConfiguration<Entities.ArtikelSpeicher>
    {
        public ArtikelSpeicherConfiguration() : this("dbo")
        {
        }

        public ArtikelSpeicherConfiguration(string schema)
        {
            ToTable(schema + ".tArtikelSpeicher");
            HasKey(x => new { x.ArtikelId, x.Nummer, x.Id });

            Property(x => x.ArtikelId).HasColumnName(@"kArtikel").IsRequired().HasColumnType("int").HasDatabaseGeneratedOption(DatabaseGeneratedOption.None);
            // Nummer is part of the key, so it is required, capped at 255 characters and never
            // generated by the database.
            Property(x => x.Nummer).HasColumnName(@"cNummer").IsRequired().HasColumnType("nvarchar").HasMaxLength(255).HasDatabaseGeneratedOption(DatabaseGeneratedOption.None);
            // The tinyint column holds values from 0 to 255, which limits how many entries one
            // article and Nummer pair can have.
            Property(x => x.Id).HasColumnName(@"nID").IsRequired().HasColumnType("tinyint").HasDatabaseGeneratedOption(DatabaseGeneratedOption.None);
            Property(x => x.Aktiv).HasColumnName(@"nAktiv").IsOptional().HasColumnType("tinyint");
            Property(x => x.Rowversion).HasColumnName(@"bRowversion").IsRequired().IsFixedLength().HasColumnType("timestamp").HasMaxLength(8).IsRowVersion().HasDatabaseGeneratedOption(DatabaseGeneratedOption.Computed);
            InitializePartial();
        }

        private void InitializePartial()
        {
        }
    }

}
// </auto-generated>
