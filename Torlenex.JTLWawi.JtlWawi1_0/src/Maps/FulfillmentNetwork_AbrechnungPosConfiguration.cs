/*
 * Maps the FulfillmentNetwork_AbrechnungPos entity to the tAbrechnungPos table, keyed by its
 * identity column. Each row links by id to an Abrechnung, an Artikel and an AbrechnungStueckliste.
 * It also carries nullable text fields, required decimal amounts and a required sort number.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using System.Data.Entity.Spatial;
using System.Data.Linq;
using System.Diagnostics.CodeAnalysis;
using System.Linq.Expressions;
using Torlenex.JTLWawi.JtlWawi1_0.Entities;

namespace Torlenex.JTLWawi.JtlWawi1_0.Maps
{
    // FulfillmentNetwork.tAbrechnungPos

    public class FulfillmentNetwork_AbrechnungPosConfiguration : System.Data.Entity.ModelConfiguration.EntityTypeConfiguration<FulfillmentNetwork_AbrechnungPos>
    {
        public FulfillmentNetwork_AbrechnungPosConfiguration() : this("FulfillmentNetwork") { } 
        public FulfillmentNetwork_AbrechnungPosConfiguration(string schema)
        {
        ToTable(schema + ".tAbrechnungPos");
        HasKey(x => x.AbrechnungPosId);
            // The database assigns this id on insert. EF does not write it and reads it back after
            // saving.
            Property(x => x.AbrechnungPosId).HasColumnName("kAbrechnungPos").IsRequired().HasColumnType("int").HasDatabaseGeneratedOption(DatabaseGeneratedOption.Identity);
            Property(x => x.AbrechnungId).HasColumnName("kAbrechnung").IsRequired().HasColumnType("int");
            Property(x => x.ArtikelId).HasColumnName("kArtikel").IsRequired().HasColumnType("int");
            Property(x => x.AbrechnungStuecklisteId).HasColumnName("kAbrechnungStueckliste").IsRequired().HasColumnType("int");
            // IsOptional lets the column hold NULL. The 255-character limit applies only when a
            // value is present.
            Property(x => x.Bezeichnung).HasColumnName("cBezeichnung").IsOptional().HasColumnType("nvarchar").HasMaxLength(255);
            Property(x => x.ArtNr).HasColumnName("cArtNr").IsOptional().HasColumnType("nvarchar").HasMaxLength(100);
            Property(x => x.Einheit).HasColumnName("cEinheit").IsOptional().HasColumnType("nvarchar").HasMaxLength(255);
            // Precision 25 with scale 13 leaves 12 digits before the point. So 123456789012.5
            // fits, but 1000000000000, which has 13 integer digits, does not. The four columns
            // below use the same facets.
            Property(x => x.Anzahl).HasColumnName("fAnzahl").IsRequired().HasColumnType("decimal").HasPrecision(25,13);
            Property(x => x.VkNetto).HasColumnName("fVKNetto").IsRequired().HasColumnType("decimal").HasPrecision(25,13);
            Property(x => x.MwSt).HasColumnName("fMwSt").IsRequired().HasColumnType("decimal").HasPrecision(25,13);
            Property(x => x.VkPreis).HasColumnName("fVKPreis").IsRequired().HasColumnType("decimal").HasPrecision(25,13);
            Property(x => x.Rabatt).HasColumnName("fRabatt").IsRequired().HasColumnType("decimal").HasPrecision(25,13);
            Property(x => x.Sort).HasColumnName("nSort").IsRequired().HasColumnType("int");
            // At 4000 characters this is the longest text column in the mapping, and it may be
            // null.
            Property(x => x.Hinweis).HasColumnName("cHinweis").IsOptional().HasColumnType("nvarchar").HasMaxLength(4000);
            // An optional tinyint holds values from 0 to 255, or NULL.
            Property(x => x.Type).HasColumnName("nType").IsOptional().HasColumnType("tinyint");
        }
    }

}
