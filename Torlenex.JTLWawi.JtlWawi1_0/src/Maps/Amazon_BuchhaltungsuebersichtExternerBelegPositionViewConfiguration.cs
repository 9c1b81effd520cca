/*
 * Maps the rows of the vBuchhaltungsuebersichtExternerBelegPosition view onto an entity for Entity
 * Framework 6. It sets the view's schema-qualified name, a composite key, and each property's
 * column name, SQL type, size and nullability. The parameterless constructor chains to the schema
 * constructor with "Amazon", so all mapping work happens there.
 */
using System.ComponentModel.DataAnnotations.Schema;
using System.Data.Entity.ModelConfiguration;
using Torlenex.JTLWawi.JtlWawi1_0.Entities;

namespace Torlenex.JTLWawi.JtlWawi1_0.Maps
{
    public class Amazon_BuchhaltungsuebersichtExternerBelegPositionViewConfiguration
        : EntityTypeConfiguration<Amazon_BuchhaltungsuebersichtExternerBelegPositionView>
    {
        public Amazon_BuchhaltungsuebersichtExternerBelegPositionViewConfiguration()
            : this("Amazon")
        {
        }

        public Amazon_BuchhaltungsuebersichtExternerBelegPositionViewConfiguration(string schema)
        {
            ToTable(schema + ".vBuchhaltungsuebersichtExternerBelegPosition");
            // A view has no primary key of its own, so the key is built from five columns mapped
            // as required. Rows that agree in all five are treated as one entity within a context.
            HasKey(x => new { x.ExternerBelegPositionId, x.ExternerBelegTransaktionId, x.ArtNr, x.Text, x.Anzahl});

            Property(x => x.ExternerBelegPositionId).HasColumnName("kExternerBelegPosition").IsRequired().HasColumnType("int").HasDatabaseGeneratedOption(DatabaseGeneratedOption.Identity);
            Property(x => x.ExternerBelegTransaktionId).HasColumnName("kExternerBelegTransaktion").IsRequired().HasColumnType("int");
            Property(x => x.ArtNr).HasColumnName("cArtNr").IsRequired().HasColumnType("nvarchar").HasMaxLength(100);
            Property(x => x.Text).HasColumnName("cText").IsRequired().HasColumnType("nvarchar").HasMaxLength(510);
            // Precision 25 with scale 13 leaves 12 digits before the decimal point, so 123.5 fits
            // but a value of 10^12 or more does not.
            Property(x => x.Anzahl).HasColumnName("fAnzahl").IsRequired().HasColumnType("decimal").HasPrecision(25, 13);
            Property(x => x.VkBrutto).HasColumnName("fVkBrutto").IsOptional().HasColumnType("decimal").HasPrecision(25, 13);
            Property(x => x.VkNetto).HasColumnName("fVkNetto").IsOptional().HasColumnType("decimal").HasPrecision(25, 13);
            Property(x => x.MwStSatz).HasColumnName("fMwStSatz").IsOptional().HasColumnType("decimal").HasPrecision(25, 13);
            Property(x => x.RabattBrutto).HasColumnName("fRabattBrutto").IsOptional().HasColumnType("decimal").HasPrecision(25, 13);
            Property(x => x.RabattNetto).HasColumnName("fRabattNetto").IsOptional().HasColumnType("decimal").HasPrecision(25, 13);
        }
    }
}
