/*
 * Maps the rows of the vBuchhaltungsuebersichtExternerBelegTransaktion view onto an entity, with
 * the schema defaulting to "Amazon" through the parameterless constructor. All column names, SQL
 * types, lengths and nullability are set in the schema constructor.
 */
using System.ComponentModel.DataAnnotations.Schema;
using System.Data.Entity.ModelConfiguration;
using Torlenex.JTLWawi.JtlWawi1_0.Entities;

namespace Torlenex.JTLWawi.JtlWawi1_0.Maps
{
    public class Amazon_BuchhaltungsuebersichtExternerBelegTransaktionViewConfiguration
        : EntityTypeConfiguration<Amazon_BuchhaltungsuebersichtExternerBelegTransaktionView>
    {
        public Amazon_BuchhaltungsuebersichtExternerBelegTransaktionViewConfiguration()
            : this("Amazon")
        {
        }

        public Amazon_BuchhaltungsuebersichtExternerBelegTransaktionViewConfiguration(string schema)
        {
            ToTable(schema + ".vBuchhaltungsuebersichtExternerBelegTransaktion");
            // The composite key uses only columns mapped as required. The optional reference id
            // and order numbers are left out, so a null in them never affects which rows count as
            // the same entity.
            HasKey(x => new { x.ExternerBelegTransaktionId, x.ExternerBelegId, x.Transaktionstyp, x.TransaktionId, x.TransaktionsdatumUtc});

            Property(x => x.ExternerBelegTransaktionId).HasColumnName("kExternerBelegTransaktion").IsRequired().HasColumnType("int").HasDatabaseGeneratedOption(DatabaseGeneratedOption.Identity);
            Property(x => x.ExternerBelegId).HasColumnName("kExternerBeleg").IsRequired().HasColumnType("int");
            // tinyint holds 0 to 255, so the entity value must stay in that range to match the
            // column.
            Property(x => x.Transaktionstyp).HasColumnName("nTransaktionstyp").IsRequired().HasColumnType("tinyint");
            Property(x => x.TransaktionId).HasColumnName("cTransaktionId").IsRequired().HasColumnType("nvarchar").HasMaxLength(50);
            Property(x => x.BezugstransaktionId).HasColumnName("cBezugstransaktionId").IsOptional().HasColumnType("nvarchar").HasMaxLength(50);
            // datetime2 is used rather than datetime, which keeps the full .NET DateTime range and
            // precision.
            Property(x => x.TransaktionsdatumUtc).HasColumnName("dTransaktionsdatumUtc").IsRequired().HasColumnType("datetime2");
            Property(x => x.ExterneAuftragsnummer).HasColumnName("cExterneAuftragsnummer").IsOptional().HasColumnType("nvarchar").HasMaxLength(50);
            Property(x => x.KundenAuftragsnummer).HasColumnName("cKundenAuftragsnummer").IsOptional().HasColumnType("nvarchar").HasMaxLength(50);
        }
    }
}
