/*
 * Maps the vRechnungPosition view of invoice positions to an entity, with the schema defaulting to
 * Rechnung. It sets column names, SQL types, string lengths and decimal precision for each
 * property and marks nullable columns optional. No relationships are configured, so links to
 * orders, articles and tax data appear only as plain id columns.
 */
using System.Diagnostics.CodeAnalysis;

namespace Torlenex.JTLWawi.JtlWawi1_0.Maps
{
	using System.Data.Entity.ModelConfiguration;
	using Torlenex.JTLWawi.JtlWawi1_0.Entities;

	public class Rechnung_RechnungPositionViewConfiguration : EntityTypeConfiguration<Rechnung_RechnungPositionView>
	{
		public Rechnung_RechnungPositionViewConfiguration()
			: this("Rechnung")
		{
		}
	
		public Rechnung_RechnungPositionViewConfiguration(string schema)
		{
			ToTable(schema + ".vRechnungPosition");
			// The key combines all nine columns marked required below, so EF treats two rows as
			// the same entity only when every one of these values matches.
			HasKey(x => new { x.RechnungPositionId, x.RechnungId, x.Anzahl, x.MwSt, x.VkNetto, x.Rabatt, x.Type, x.Sort, x.Rowversion });

			// Identity tells EF the database produces this value, so it is not sent on insert and
			// is read back afterwards.
			Property(x => x.RechnungPositionId).HasColumnName("kRechnungPosition").IsRequired().HasColumnType("int").HasDatabaseGeneratedOption(System.ComponentModel.DataAnnotations.Schema.DatabaseGeneratedOption.Identity);
			Property(x => x.RechnungId).HasColumnName("kRechnung").IsRequired().HasColumnType("int");
			Property(x => x.AuftragId).HasColumnName("kAuftrag").IsOptional().HasColumnType("int");
			Property(x => x.AuftragPositionId).HasColumnName("kAuftragPosition").IsOptional().HasColumnType("int");
			Property(x => x.ArtikelId).HasColumnName("kArtikel").IsOptional().HasColumnType("int");
			// Maximum lengths: 100 characters for the article number, 255 for name and unit.
			Property(x => x.ArtNr).HasColumnName("cArtNr").IsOptional().HasColumnType("nvarchar").HasMaxLength(100);
			Property(x => x.Name).HasColumnName("cName").IsOptional().HasColumnType("nvarchar").HasMaxLength(255);
			Property(x => x.Einheit).HasColumnName("cEinheit").IsOptional().HasColumnType("nvarchar").HasMaxLength(255);
			// Decimal(25,13) keeps up to 12 integer digits and 13 fractional ones, so a quantity
			// such as 2.5 is stored exactly.
			Property(x => x.Anzahl).HasColumnName("fAnzahl").IsRequired().HasColumnType("decimal").HasPrecision(25,13);
			Property(x => x.MwSt).HasColumnName("fMwSt").IsRequired().HasColumnType("decimal").HasPrecision(25,13);
			Property(x => x.VkNetto).HasColumnName("fVkNetto").IsRequired().HasColumnType("decimal").HasPrecision(25,13);
			Property(x => x.Rabatt).HasColumnName("fRabatt").IsRequired().HasColumnType("decimal").HasPrecision(25,13);
			// A tinyint column holds only 0 to 255.
			Property(x => x.Type).HasColumnName("nType").IsRequired().HasColumnType("tinyint");
			// Nullable ids with no mapped navigation; EF does not check them against any entity.
			Property(x => x.KonfigVaterRechnungPosId).HasColumnName("kKonfigVaterRechnungPos").IsOptional().HasColumnType("int");
			Property(x => x.StuecklisteRechnungPosId).HasColumnName("kStuecklisteRechnungPos").IsOptional().HasColumnType("int");
			Property(x => x.Gewicht).HasColumnName("fGewicht").IsOptional().HasColumnType("decimal").HasPrecision(25,13);
			Property(x => x.Versandgewicht).HasColumnName("fVersandgewicht").IsOptional().HasColumnType("decimal").HasPrecision(25,13);
			Property(x => x.EkNetto).HasColumnName("fEkNetto").IsOptional().HasColumnType("decimal").HasPrecision(25,13);
			Property(x => x.Sort).HasColumnName("nSort").IsRequired().HasColumnType("int");
			Property(x => x.SteuerschluesselId).HasColumnName("kSteuerschluessel").IsOptional().HasColumnType("int");
			Property(x => x.SteuerklasseId).HasColumnName("kSteuerklasse").IsOptional().HasColumnType("int");
			// Row version, also part of the key, so a row that changed in the database counts as a
			// different entity.
			Property(x => x.Rowversion).HasColumnName("bRowversion").IsRequired().IsFixedLength().HasColumnType("timestamp").HasMaxLength(8).IsRowVersion().HasDatabaseGeneratedOption(System.ComponentModel.DataAnnotations.Schema.DatabaseGeneratedOption.Computed);
		}
	}
}
