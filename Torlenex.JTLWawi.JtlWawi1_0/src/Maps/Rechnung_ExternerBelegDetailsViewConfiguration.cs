/*
 * Maps the view vExternerBelegDetails, in schema "Rechnung" by default, to an Entity Framework 6
 * entity, giving each column its name, SQL type, length and nullability. EF needs a key, so a
 * composite key is built from every required column. The optional columns are left out of that key
 * because key values cannot be null. The mapping declares no generated values, concurrency token
 * or relationships.
 */
using System.ComponentModel.DataAnnotations.Schema;
using System.Data.Entity;
using System.Data.Entity.ModelConfiguration;
using Torlenex.JTLWawi.JtlWawi1_0.Entities;

namespace Torlenex.JTLWawi.JtlWawi1_0.Maps
{
    public class Rechnung_ExternerBelegDetailsViewConfiguration : EntityTypeConfiguration<Rechnung_ExternerBelegDetailsView>
    {
        public Rechnung_ExternerBelegDetailsViewConfiguration() : this("Rechnung") { }

        public Rechnung_ExternerBelegDetailsViewConfiguration(string schema) 
        {
			ToTable(schema + ".vExternerBelegDetails");
			// EF tracks one object per key value. Two view rows that match in all fifteen key
			// columns but differ, say, in Hinweis or VkBrutto therefore come back as the same
			// object, carrying the values of whichever row was read first.
			HasKey(x => new { x.ExternerBelegId, x.Belegnr, x.BelegdatumUtc, x.Belegtyp, x.FirmaUstid, x.WaehrungIso, x.RaName, x.RaAdresse1, x.RaAdresse2, x.RaAdresse3, x.RaOrt, x.RaStaat, x.RaPostcode, x.RaLandIso, x.RaTelefon });

			Property(x => x.ExternerBelegId).HasColumnName("kExternerBeleg").IsRequired().HasColumnType("int");
			Property(x => x.Belegnr).HasColumnName("cBelegnr").IsRequired().HasColumnType("nvarchar").HasMaxLength(50);
			// datetime2 keeps the full DateTime range and precision, unlike datetime, which starts
			// in 1753.
			Property(x => x.BelegdatumUtc).HasColumnName("dBelegdatumUtc").IsRequired().HasColumnType("datetime2");
			Property(x => x.Belegtyp).HasColumnName("nBelegtyp").IsRequired().HasColumnType("tinyint");
			Property(x => x.FirmaName).HasColumnName("cFirmaName").IsOptional().HasColumnType("nvarchar").HasMaxLength(255);
			Property(x => x.FirmaUstid).HasColumnName("cFirmaUstid").IsRequired().HasColumnType("nvarchar").HasMaxLength(30);
			// nchar(3) is fixed length: SQL Server pads a shorter value with trailing spaces, so a
			// two-character value reads back as three characters.
			Property(x => x.WaehrungIso).HasColumnName("cWaehrungISO").IsRequired().IsFixedLength().HasColumnType("nchar").HasMaxLength(3);
			Property(x => x.KaeuferUstId).HasColumnName("cKaeuferUstId").IsOptional().HasColumnType("nvarchar").HasMaxLength(30);
			Property(x => x.RaName).HasColumnName("cRAName").IsRequired().HasColumnType("nvarchar").HasMaxLength(100);
			Property(x => x.RaAdresse1).HasColumnName("cRAAdresse1").IsRequired().HasColumnType("nvarchar").HasMaxLength(100);
			Property(x => x.RaAdresse2).HasColumnName("cRAAdresse2").IsRequired().HasColumnType("nvarchar").HasMaxLength(100);
			Property(x => x.RaAdresse3).HasColumnName("cRAAdresse3").IsRequired().HasColumnType("nvarchar").HasMaxLength(100);
			Property(x => x.RaOrt).HasColumnName("cRAOrt").IsRequired().HasColumnType("nvarchar").HasMaxLength(100);
			Property(x => x.RaStaat).HasColumnName("cRAStaat").IsRequired().HasColumnType("nvarchar").HasMaxLength(100);
			Property(x => x.RaPostcode).HasColumnName("cRAPostcode").IsRequired().HasColumnType("nvarchar").HasMaxLength(20);
			// This column uses the same fixed-length padding, here to two characters.
			Property(x => x.RaLandIso).HasColumnName("cRALandISO").IsRequired().IsFixedLength().HasColumnType("nchar").HasMaxLength(2);
			Property(x => x.RaTelefon).HasColumnName("cRATelefon").IsRequired().HasColumnType("nvarchar").HasMaxLength(100);
			Property(x => x.RaMail).HasColumnName("cRAMail").IsOptional().HasColumnType("nvarchar").HasMaxLength(255);
			Property(x => x.Bezugsbelegnr).HasColumnName("cBezugsbelegnr").IsOptional().HasColumnType("nvarchar").HasMaxLength(50);
			Property(x => x.Hinweis).HasColumnName("cHinweis").IsOptional().HasColumnType("nvarchar").HasMaxLength(2000);
			Property(x => x.VkBrutto).HasColumnName("fVkBrutto").IsOptional().HasColumnType("decimal").HasPrecision(25, 13);
			Property(x => x.VkNetto).HasColumnName("fVkNetto").IsOptional().HasColumnType("decimal").HasPrecision(25, 13);
			Property(x => x.IstStorniert).HasColumnName("nIstStorniert").IsOptional().HasColumnType("bit");
        }
    }
}
