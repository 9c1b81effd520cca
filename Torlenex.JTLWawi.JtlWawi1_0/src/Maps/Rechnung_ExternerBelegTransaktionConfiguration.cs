/*
 * Maps Rechnung_ExternerBelegTransaktion onto tExternerBelegTransaktion in the given schema. It
 * defaults to "Rechnung" through the chained parameterless constructor. Columns cover the
 * transaction type and ids, UTC-named timestamps, order numbers, and the LA and VA address fields.
 * Each transaction requires a parent Rechnung_ExternerBeleg. The position configuration links its
 * positions back to this entity, giving a chain from Beleg to transaction to position.
 */
namespace Torlenex.JTLWawi.JtlWawi1_0.Maps
{
    using System.Data.Entity;
    using System.Data.Entity.ModelConfiguration;
    using System.ComponentModel.DataAnnotations.Schema;
    using Torlenex.JTLWawi.JtlWawi1_0.Entities;


    // Rechnung_ExternerBelegTransaktion
    public class Rechnung_ExternerBelegTransaktionConfiguration : EntityTypeConfiguration<Rechnung_ExternerBelegTransaktion>
    {
        public Rechnung_ExternerBelegTransaktionConfiguration()
            : this("Rechnung")
        {
        }

        public Rechnung_ExternerBelegTransaktionConfiguration(string schema)
        {
            // As with positions, the schema and table name are joined with a dot.
            ToTable(schema + ".tExternerBelegTransaktion");
            HasKey(x => x.ExternerBelegTransaktionId);

            // The key is database-generated identity, filled in by the database on insert.
            Property(x => x.ExternerBelegTransaktionId).HasColumnName("kExternerBelegTransaktion").IsRequired().HasColumnType("int").HasDatabaseGeneratedOption(DatabaseGeneratedOption.Identity);
            Property(x => x.ExternerBelegId).HasColumnName("kExternerBeleg").IsRequired().HasColumnType("int");
            Property(x => x.Transaktionstyp).HasColumnName("nTransaktionstyp").IsRequired().HasColumnType("tinyint");
            // TransaktionId is required and BezugstransaktionId optional, both at most 50
            // characters. They are plain text here, with no relationship configured on them.
            Property(x => x.TransaktionId).HasColumnName("cTransaktionId").IsRequired().HasColumnType("nvarchar").HasMaxLength(50);
            Property(x => x.BezugstransaktionId).HasColumnName("cBezugstransaktionId").IsOptional().HasColumnType("nvarchar").HasMaxLength(50);
            // datetime2 covers the full .NET DateTime range. The mapping applies no time-zone
            // conversion, so the stored value is exactly what the entity holds.
            Property(x => x.TransaktionsdatumUtc).HasColumnName("dTransaktionsdatumUtc").IsRequired().HasColumnType("datetime2");
            Property(x => x.ExterneAuftragsnummer).HasColumnName("cExterneAuftragsnummer").IsOptional().HasColumnType("nvarchar").HasMaxLength(50);
            Property(x => x.ExternesAuftragsdatumUtc).HasColumnName("dExternesAuftragsdatumUtc").IsOptional().HasColumnType("datetime2");
            Property(x => x.KundenAuftragsnummer).HasColumnName("cKundenAuftragsnummer").IsOptional().HasColumnType("nvarchar").HasMaxLength(50);
            // All LA address fields are required, including Adresse2 and Adresse3, so EF rejects
            // null in any of them on save.
            Property(x => x.LaName).HasColumnName("cLAName").IsRequired().HasColumnType("nvarchar").HasMaxLength(100);
            Property(x => x.LaAdresse1).HasColumnName("cLAAdresse1").IsRequired().HasColumnType("nvarchar").HasMaxLength(100);
            Property(x => x.LaAdresse2).HasColumnName("cLAAdresse2").IsRequired().HasColumnType("nvarchar").HasMaxLength(100);
            Property(x => x.LaAdresse3).HasColumnName("cLAAdresse3").IsRequired().HasColumnType("nvarchar").HasMaxLength(100);
            Property(x => x.LaOrt).HasColumnName("cLAOrt").IsRequired().HasColumnType("nvarchar").HasMaxLength(100);
            Property(x => x.LaStaat).HasColumnName("cLAStaat").IsRequired().HasColumnType("nvarchar").HasMaxLength(100);
            Property(x => x.LaPostcode).HasColumnName("cLAPostcode").IsRequired().HasColumnType("nvarchar").HasMaxLength(20);
            // The country code is a fixed-length, non-Unicode char(2). SQL Server pads a shorter
            // stored value with spaces.
            Property(x => x.LaLandIso).HasColumnName("cLALandISO").IsRequired().IsFixedLength().IsUnicode(false).HasColumnType("char").HasMaxLength(2);
            Property(x => x.LaTelefon).HasColumnName("cLATelefon").IsRequired().HasColumnType("nvarchar").HasMaxLength(100);
            Property(x => x.VaOrt).HasColumnName("cVAOrt").IsRequired().HasColumnType("nvarchar").HasMaxLength(100);
            Property(x => x.VaStaat).HasColumnName("cVAStaat").IsRequired().HasColumnType("nvarchar").HasMaxLength(100);
            Property(x => x.VaPostcode).HasColumnName("cVAPostcode").IsRequired().HasColumnType("nvarchar").HasMaxLength(20);
            // The VA country code uses the same char(2) fixed-length mapping as the LA one.
            Property(x => x.VaLandIso).HasColumnName("cVALandISO").IsRequired().IsFixedLength().IsUnicode(false).HasColumnType("char").HasMaxLength(2);

            // Foreign keys
            HasRequired(a => a.Rechnung_ExternerBeleg).WithMany(b => b.Rechnung_ExternerBelegTransaktions).HasForeignKey(c => c.ExternerBelegId);
        }
    }

}
