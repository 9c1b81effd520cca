/*
 * Maps the Rechnung_ExternerBelegTransaktionDetailsView entity onto the
 * vExternerBelegTransaktionDetails database view for Entity Framework 6 Code First. The
 * parameterless constructor forwards the schema "Rechnung" to the second constructor. That
 * constructor sets the object name, a composite key, and each property's column name, SQL type,
 * nullability and length. The settings apply only after the configuration is added to a model
 * builder's configurations.
 */
namespace Torlenex.JTLWawi.JtlWawi1_0.Maps
{
    public class Rechnung_ExternerBelegTransaktionDetailsViewConfiguration : System.Data.Entity.ModelConfiguration.EntityTypeConfiguration<Torlenex.JTLWawi.JtlWawi1_0.Entities.Rechnung_ExternerBelegTransaktionDetailsView>
    {
        /// <summary>
        /// Erstellt ein neues entityTypeConfiguration Objekt.
        /// </summary>
        public Rechnung_ExternerBelegTransaktionDetailsViewConfiguration()
            :this("Rechnung")
        {

        }

        /// <summary>
        /// Erstellt ein neues entityTypeConfiguration Objekt.
        /// </summary>
        /// <param name="schema">Datenbankschema</param>
        public Rechnung_ExternerBelegTransaktionDetailsViewConfiguration(string schema)
        {
            // The schema is joined to the view name with a dot, so the default constructor yields
            // Rechnung.vExternerBelegTransaktionDetails, which Entity Framework splits into a
            // schema and an object name.
            ToTable(schema + ".vExternerBelegTransaktionDetails");
            // The key combines eighteen properties, every one marked required below, and leaves
            // out the four optional ones. Rows with equal values in all eighteen are resolved to
            // one tracked object, so editing this list changes which rows a query returns as
            // separate instances.
            HasKey(x => new { x.ExternerBelegTransaktionId, x.ExternerBelegId, x.Transaktionstyp, x.TransaktionId, x.TransaktionsdatumUtc, x.LaName, x.LaAdresse1, x.LaAdresse2, x.LaAdresse3, x.LaOrt, x.LaStaat, x.LaPostcode, x.LaLandIso, x.LaTelefon, x.VaOrt, x.VaStaat, x.VaPostcode, x.VaLandIso  });

            // Properties
            Property(x => x.ExternerBelegTransaktionId).HasColumnName(@"kExternerBelegTransaktion").IsRequired().HasColumnType("int").HasDatabaseGeneratedOption(System.ComponentModel.DataAnnotations.Schema.DatabaseGeneratedOption.Identity);
            Property(x => x.ExternerBelegId).HasColumnName(@"kExternerBeleg").IsRequired().HasColumnType("int");
            // SQL Server tinyint holds whole numbers from 0 to 255.
            Property(x => x.Transaktionstyp).HasColumnName(@"nTransaktionstyp").IsRequired().HasColumnType("tinyint");
            // This gives nvarchar(50); as a required key member, the column must not be null.
            Property(x => x.TransaktionId).HasColumnName(@"cTransaktionId").IsRequired().HasColumnType("nvarchar").HasMaxLength(50);
            // Optional, so the value may be null, and it is therefore kept out of the key.
            Property(x => x.BezugstransaktionId).HasColumnName(@"cBezugstransaktionId").IsOptional().HasColumnType("nvarchar").HasMaxLength(50);
            Property(x => x.TransaktionsdatumUtc).HasColumnName(@"dTransaktionsdatumUtc").IsRequired().HasColumnType("datetime2");
            Property(x => x.ExterneAuftragsnummer).HasColumnName(@"cExterneAuftragsnummer").IsOptional().HasColumnType("nvarchar").HasMaxLength(50);
            Property(x => x.ExternesAuftragsdatumUtc).HasColumnName(@"dExternesAuftragsdatumUtc").IsOptional().HasColumnType("datetime2");
            Property(x => x.KundenAuftragsnummer).HasColumnName(@"cKundenAuftragsnummer").IsOptional().HasColumnType("nvarchar").HasMaxLength(50);
            Property(x => x.LaName).HasColumnName(@"cLAName").IsRequired().HasColumnType("nvarchar").HasMaxLength(100);
            Property(x => x.LaAdresse1).HasColumnName(@"cLAAdresse1").IsRequired().HasColumnType("nvarchar").HasMaxLength(100);
            Property(x => x.LaAdresse2).HasColumnName(@"cLAAdresse2").IsRequired().HasColumnType("nvarchar").HasMaxLength(100);
            Property(x => x.LaAdresse3).HasColumnName(@"cLAAdresse3").IsRequired().HasColumnType("nvarchar").HasMaxLength(100);
            Property(x => x.LaOrt).HasColumnName(@"cLAOrt").IsRequired().HasColumnType("nvarchar").HasMaxLength(100);
            Property(x => x.LaStaat).HasColumnName(@"cLAStaat").IsRequired().HasColumnType("nvarchar").HasMaxLength(100);
            Property(x => x.LaPostcode).HasColumnName(@"cLAPostcode").IsRequired().HasColumnType("nvarchar").HasMaxLength(20);
            // IsFixedLength with nchar and length 2 makes a fixed two-character column, so SQL
            // Server pads a one-character value with a trailing space.
            Property(x => x.LaLandIso).HasColumnName(@"cLALandISO").IsRequired().IsFixedLength().HasColumnType("nchar").HasMaxLength(2);
            Property(x => x.LaTelefon).HasColumnName(@"cLATelefon").IsRequired().HasColumnType("nvarchar").HasMaxLength(100);
            // Only place, state, postcode and country of the Va group are mapped, and these are
            // the same four Va columns listed in the key.
            Property(x => x.VaOrt).HasColumnName(@"cVAOrt").IsRequired().HasColumnType("nvarchar").HasMaxLength(100);
            Property(x => x.VaStaat).HasColumnName(@"cVAStaat").IsRequired().HasColumnType("nvarchar").HasMaxLength(100);
            Property(x => x.VaPostcode).HasColumnName(@"cVAPostcode").IsRequired().HasColumnType("nvarchar").HasMaxLength(20);
            Property(x => x.VaLandIso).HasColumnName(@"cVALandISO").IsRequired().IsFixedLength().HasColumnType("nchar").HasMaxLength(2);

        }
    }
}
