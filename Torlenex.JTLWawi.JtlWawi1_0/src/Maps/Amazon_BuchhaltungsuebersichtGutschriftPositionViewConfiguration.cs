/*
 * Maps the rows of the vBuchhaltungsuebersichtGutschriftPosition view onto an entity, giving each
 * property's column, SQL type, length, precision and nullability. The schema defaults to "Amazon"
 * through the parameterless constructor.
 */
using System;
using System.ComponentModel.DataAnnotations.Schema;
using System.Data.Entity.ModelConfiguration;
using Torlenex.JTLWawi.JtlWawi1_0.Entities;

namespace Torlenex.JTLWawi.JtlWawi1_0.Maps
{
    public class Amazon_BuchhaltungsuebersichtGutschriftPositionViewConfiguration
        : EntityTypeConfiguration<Amazon_BuchhaltungsuebersichtGutschriftPositionView>
    {
        public Amazon_BuchhaltungsuebersichtGutschriftPositionViewConfiguration()
            : this("Amazon")
        {
        }

        public Amazon_BuchhaltungsuebersichtGutschriftPositionViewConfiguration(string schema)
        {
            ToTable(schema + ".vBuchhaltungsuebersichtGutschriftPosition");
            // The composite key mixes the row id and parent id with three required decimal
            // amounts. The optional ArtNr and String columns stay out of it, and rows equal in all
            // five key values collapse into one tracked entity.
            HasKey(x => new { x.GutschriftPosId, x.GutschriftKGutschrift, x.VkPreis, x.VkNetto, x.MwSt});

            Property(x => x.GutschriftPosId).HasColumnName("kGutschriftPos").IsRequired().HasColumnType("int").HasDatabaseGeneratedOption(DatabaseGeneratedOption.Identity);
            Property(x => x.GutschriftKGutschrift).HasColumnName("tGutschrift_kGutschrift").IsRequired().HasColumnType("int");
            Property(x => x.ArtNr).HasColumnName("cArtNr").IsOptional().HasColumnType("nvarchar").HasMaxLength(100);
            Property(x => x.String).HasColumnName("cString").IsOptional().HasColumnType("nvarchar").HasMaxLength(255);
            // Each amount allows 13 decimal places, so a price such as 19.99 is stored as
            // 19.9900000000000.
            Property(x => x.VkPreis).HasColumnName("fVKPreis").IsRequired().HasColumnType("decimal").HasPrecision(25, 13);
            Property(x => x.VkNetto).HasColumnName("fVKNetto").IsRequired().HasColumnType("decimal").HasPrecision(25, 13);
            Property(x => x.MwSt).HasColumnName("fMwSt").IsRequired().HasColumnType("decimal").HasPrecision(25, 13);
        }
    }
}
