/*
 * Maps the Statistik invoice view onto Statistik_RechnungView for Entity Framework 6, tying each
 * property to its column, SQL type, nullability and, for strings, maximum length. The
 * parameterless constructor forwards "Statistik" as the schema. The second constructor then builds
 * the table name as schema plus ".vRechnung" before declaring the key and the columns.
 */
using System.Data.Entity.ModelConfiguration;
using Torlenex.JTLWawi.JtlWawi1_0.Entities;
using System.Linq.Expressions;
using DelegateDecompiler;

namespace Torlenex.QuadeDor.QuadeDor1_0.Maps
{
	public class Statistik_RechnungViewConfiguration
		: EntityTypeConfiguration<Statistik_RechnungView>
	{
		public Statistik_RechnungViewConfiguration()
			:this("Statistik")
		{
		}

		public Statistik_RechnungViewConfiguration(string schema)
		{
			ToTable(schema + ".vRechnung");
			// Identity comes from six required header columns rather than kRechnung, which is
			// optional here. Invoices that agree on creation time, draft flag, factor,
			// cancellation, correction and external flag count as one entity.
			HasKey(x => new { x.Erstellt, x.IstEntwurf, x.Faktor, x.Storno, x.Korrigiert, x.IstExterneRechnung });

			Property(x => x.AuftragId).HasColumnName("kAuftrag").IsOptional().HasColumnType("int");
			Property(x => x.RechnungId).HasColumnName("kRechnung").IsOptional().HasColumnType("int");
			// The declared length of 50 sets the nvarchar size Entity Framework uses for this
			// property. VersandlandIso below is limited to 5 in the same way.
			Property(x => x.Rechnungsnr).HasColumnName("cRechnungsnr").IsOptional().HasColumnType("nvarchar").HasMaxLength(50);
			Property(x => x.Erstellt).HasColumnName("dErstellt").IsRequired().HasColumnType("datetime");
			Property(x => x.IstEntwurf).HasColumnName("nIstEntwurf").IsRequired().HasColumnType("int");
			Property(x => x.KundeId).HasColumnName("kKunde").IsOptional().HasColumnType("int");
			Property(x => x.FarbeId).HasColumnName("kFarbe").IsOptional().HasColumnType("int");
			Property(x => x.FirmaHistoryId).HasColumnName("kFirmaHistory").IsOptional().HasColumnType("int");
			Property(x => x.BenutzerId).HasColumnName("kBenutzer").IsOptional().HasColumnType("int");
			Property(x => x.ZahlungsartId).HasColumnName("kZahlungsart").IsOptional().HasColumnType("int");
			Property(x => x.SpracheId).HasColumnName("kSprache").IsOptional().HasColumnType("int");
			Property(x => x.VersandlandIso).HasColumnName("cVersandlandISO").IsOptional().HasColumnType("nvarchar").HasMaxLength(5);
			Property(x => x.PlattformId).HasColumnName("kPlattform").IsOptional().HasColumnType("int");
			Property(x => x.VersandArtId).HasColumnName("kVersandArt").IsOptional().HasColumnType("int");
			Property(x => x.Faktor).HasColumnName("fFaktor").IsRequired().HasColumnType("decimal").HasPrecision(25, 13);
			// Storno is bit and reads as a Boolean, whereas IstEntwurf and Korrigiert are int and
			// IstExterneRechnung is tinyint, which reads as a byte.
			Property(x => x.Storno).HasColumnName("nStorno").IsRequired().HasColumnType("bit");
			Property(x => x.Korrigiert).HasColumnName("nKorrigiert").IsRequired().HasColumnType("int");
			Property(x => x.IstExterneRechnung).HasColumnName("nIstExterneRechnung").IsRequired().HasColumnType("tinyint");
		}
	}
}
