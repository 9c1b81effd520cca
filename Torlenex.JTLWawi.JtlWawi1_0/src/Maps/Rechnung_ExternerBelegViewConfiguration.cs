/*
 * Maps the vExternerBeleg view of external documents to the Rechnung_ExternerBelegView entity for
 * Entity Framework 6, with the schema defaulting to "Rechnung" through the parameterless
 * constructor. EF requires every entity to have a key, so the mapping declares a composite key
 * made of all seventeen required columns. No relationships or concurrency token are configured.
 */
using Torlenex.JTLWawi.JtlWawi1_0.Entities;

namespace Torlenex.JTLWawi.JtlWawi1_0.Maps
{
    public class Rechnung_ExternerBelegViewConfiguration : System.Data.Entity.ModelConfiguration.EntityTypeConfiguration<Rechnung_ExternerBelegView>
    {
        public Rechnung_ExternerBelegViewConfiguration()
            : this("Rechnung")
        {
        }

        public Rechnung_ExternerBelegViewConfiguration(string schema)
        {
            // With the default schema this resolves to Rechnung.vExternerBeleg, which EF queries
            // like a table.
            ToTable(schema + ".vExternerBeleg");
            // Key properties must be non-null, which is why exactly the IsRequired columns appear
            // here; rows whose seventeen values all match count as one entity and materialize as
            // the same instance within a context.
            HasKey(x => new {
				x.ExternerBelegId,
				x.Belegnr,
				x.BelegdatumUtc,
				x.Belegtyp,
				x.FirmaHistoryId,
				x.FirmaUstid,
				x.PlattformId,
				x.WaehrungIso,
				x.RaName,
				x.RaAdresse1,
				x.RaAdresse2,
				x.RaAdresse3,
				x.RaOrt,
				x.RaStaat,
				x.RaPostcode,
				x.RaLandIso,
				x.RaTelefon
			});
            Property(x => x.ExternerBelegId).HasColumnName("kExternerBeleg").IsRequired().HasColumnType("int");
            Property(x => x.Belegnr).HasColumnName("cBelegnr").IsRequired().HasColumnType("nvarchar").HasMaxLength(50);
            Property(x => x.BelegdatumUtc).HasColumnName("dBelegdatumUtc").IsRequired().HasColumnType("datetime2");
            Property(x => x.Belegtyp).HasColumnName("nBelegtyp").IsRequired().HasColumnType("tinyint");
            // IsUnicode(false) yields a non-Unicode varchar of at most 3 characters, unlike the
            // nvarchar columns.
            Property(x => x.BelegtypName).HasColumnName("cBelegtypName").IsOptional().IsUnicode(false).HasColumnType("varchar").HasMaxLength(3);
            Property(x => x.FirmaHistoryId).HasColumnName("kFirmaHistory").IsRequired().HasColumnType("int");
            Property(x => x.FirmaUstid).HasColumnName("cFirmaUstid").IsRequired().HasColumnType("nvarchar").HasMaxLength(30);
            Property(x => x.PlattformId).HasColumnName("kPlattform").IsRequired().HasColumnType("int");
            // kPlattformKey is optional and, unlike kPlattform, not part of the key, so a null
            // here leaves row identity unaffected.
            Property(x => x.PlattformKeyId).HasColumnName("kPlattformKey").IsOptional().HasColumnType("int");
            // Fixed-length nchar(3): SQL Server pads shorter values with trailing spaces, so a
            // two-character value reads back with a trailing blank.
            Property(x => x.WaehrungIso).HasColumnName("cWaehrungISO").IsRequired().IsFixedLength().HasColumnType("nchar").HasMaxLength(3);
            Property(x => x.KaeuferUstId).HasColumnName("cKaeuferUstId").IsOptional().HasColumnType("nvarchar").HasMaxLength(30);
            Property(x => x.RaName).HasColumnName("cRAName").IsRequired().HasColumnType("nvarchar").HasMaxLength(100);
            Property(x => x.RaAdresse1).HasColumnName("cRAAdresse1").IsRequired().HasColumnType("nvarchar").HasMaxLength(100);
            Property(x => x.RaAdresse2).HasColumnName("cRAAdresse2").IsRequired().HasColumnType("nvarchar").HasMaxLength(100);
            Property(x => x.RaAdresse3).HasColumnName("cRAAdresse3").IsRequired().HasColumnType("nvarchar").HasMaxLength(100);
            Property(x => x.RaOrt).HasColumnName("cRAOrt").IsRequired().HasColumnType("nvarchar").HasMaxLength(100);
            Property(x => x.RaStaat).HasColumnName("cRAStaat").IsRequired().HasColumnType("nvarchar").HasMaxLength(100);
            Property(x => x.RaPostcode).HasColumnName("cRAPostcode").IsRequired().HasColumnType("nvarchar").HasMaxLength(20);
            // nchar(2) pads the same way, to two characters.
            Property(x => x.RaLandIso).HasColumnName("cRALandISO").IsRequired().IsFixedLength().HasColumnType("nchar").HasMaxLength(2);
            Property(x => x.RaTelefon).HasColumnName("cRATelefon").IsRequired().HasColumnType("nvarchar").HasMaxLength(100);
            Property(x => x.RaMail).HasColumnName("cRAMail").IsOptional().HasColumnType("nvarchar").HasMaxLength(255);
            Property(x => x.Bezugsbelegnr).HasColumnName("cBezugsbelegnr").IsOptional().HasColumnType("nvarchar").HasMaxLength(50);
            Property(x => x.Hinweis).HasColumnName("cHinweis").IsOptional().HasColumnType("nvarchar").HasMaxLength(2000);
            // Precision 25 with scale 13 leaves 12 digits before the decimal point; 19.99 is
            // stored as 19.9900000000000.
            Property(x => x.VkBruttoSumme).HasColumnName("fVkBruttoSumme").IsOptional().HasColumnType("decimal").HasPrecision(25, 13);
            Property(x => x.VkNettoSumme).HasColumnName("fVkNettoSumme").IsOptional().HasColumnType("decimal").HasPrecision(25, 13);
            // Optional bit, so the cancelled flag can be null as well as true or false.
            Property(x => x.IstStorniert).HasColumnName("nIstStorniert").IsOptional().HasColumnType("bit");
        }
    }
}
