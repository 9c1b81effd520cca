/*
 * Maps the WmsBoxArtikelView entity onto the vWMSBoxArtikel view. A composite key of five required
 * columns stands in for a primary key, and the remaining columns are mapped with their SQL types,
 * lengths and decimal precisions. All text columns are non-Unicode varchar. After the mapping, the
 * constructor calls InitializePartial so another part of the class can add configuration.
 */
using System.Linq.Expressions;
using System.ComponentModel.DataAnnotations.Schema;
using System.Data.Entity.ModelConfiguration;

namespace Torlenex.JTLWawi.JtlWawi1_0.Maps
{
	public partial class WmsBoxArtikelViewConfiguration : EntityTypeConfiguration<Torlenex.JTLWawi.JtlWawi1_0.Entities.WmsBoxArtikelView>
	{
		public WmsBoxArtikelViewConfiguration() : this("dbo")
		{
		}
		


		public WmsBoxArtikelViewConfiguration(string schema)
		{
			ToTable(schema + ".vWMSBoxArtikel");
		// Within a context, Entity Framework treats rows that match in article, LHM, article
		// number, total quantity and Sperre as one entity. This combination must therefore be
		// unique for each row of the view.
		HasKey(x => new { x.ArtikelId,x.LhmId,x.ArtNr,x.AnzahlGes,x.Sperre });
		Property(x => x.ArtikelId).HasColumnName(@"kArtikel").IsRequired().HasColumnType("int");
		Property(x => x.LhmId).HasColumnName(@"kLHM").IsRequired().HasColumnType("int");
		// IsUnicode(false) sends values as varchar, so characters outside the column's code page
		// cannot be kept.
		Property(x => x.Lhmid).HasColumnName(@"cLHMID").IsOptional().IsUnicode(false).HasColumnType("varchar").HasMaxLength(30);
		Property(x => x.WarenlagerPlatzId).HasColumnName(@"kWarenlagerPlatz").IsOptional().HasColumnType("int");
		Property(x => x.BestellNr).HasColumnName(@"cBestellNr").IsOptional().IsUnicode(false).HasColumnType("varchar").HasMaxLength(50);
		Property(x => x.BestellungId).HasColumnName(@"kBestellung").IsOptional().HasColumnType("int");
		Property(x => x.BestellungDerLhmId).HasColumnName(@"kBestellungDerLHM").IsOptional().HasColumnType("int");
		Property(x => x.ArtNr).HasColumnName(@"cArtNr").IsRequired().IsUnicode(false).HasColumnType("varchar").HasMaxLength(100);
		Property(x => x.Name).HasColumnName(@"cName").IsOptional().IsUnicode(false).HasColumnType("varchar").HasMaxLength(255);
		Property(x => x.Barcode).HasColumnName(@"cBarcode").IsOptional().IsUnicode(false).HasColumnType("varchar").HasMaxLength(255);
		Property(x => x.LhmStatusId).HasColumnName(@"kLHMStatus").IsOptional().HasColumnType("int");
		// Precision 38 with scale 14 leaves 24 digits before the point, allowing values up to
		// 999,999,999,999,999,999,999,999 plus 14 decimals.
		Property(x => x.AnzahlGes).HasColumnName(@"fAnzahlGes").IsRequired().HasColumnType("decimal").HasPrecision(38, 14);
		Property(x => x.AnzahlInBox).HasColumnName(@"fAnzahlInBox").IsOptional().HasColumnType("decimal").HasPrecision(38, 14);
		Property(x => x.AnzahlAuftrag).HasColumnName(@"fAnzahlAuftrag").IsOptional().HasColumnType("decimal").HasPrecision(38, 14);
		Property(x => x.Sperre).HasColumnName(@"nSperre").IsRequired().HasColumnType("tinyint");
		Property(x => x.Erstellt).HasColumnName(@"dErstellt").IsOptional().HasColumnType("datetime");
		Property(x => x.Bezahlt).HasColumnName(@"dBezahlt").IsOptional().HasColumnType("datetime");
		Property(x => x.Strasse).HasColumnName(@"cStrasse").IsOptional().IsUnicode(false).HasColumnType("varchar").HasMaxLength(255);
		Property(x => x.Ort).HasColumnName(@"cOrt").IsOptional().IsUnicode(false).HasColumnType("varchar").HasMaxLength(255);
		Property(x => x.Plz).HasColumnName(@"cPLZ").IsOptional().IsUnicode(false).HasColumnType("varchar").HasMaxLength(24);
		Property(x => x.Land).HasColumnName(@"cLand").IsOptional().IsUnicode(false).HasColumnType("varchar").HasMaxLength(255);
		Property(x => x.VersName).HasColumnName(@"cVersName").IsOptional().IsUnicode(false).HasColumnType("varchar").HasMaxLength(255);
		Property(x => x.LogistikName).HasColumnName(@"cLogistikName").IsOptional().IsUnicode(false).HasColumnType("varchar").HasMaxLength(255);
		Property(x => x.Einheit).HasColumnName(@"cEinheit").IsOptional().IsUnicode(false).HasColumnType("varchar").HasMaxLength(259);
			// This runs after every mapping above so that added configuration can extend or
			// override it. A partial method with no implementing declaration makes this call do
			// nothing.
			InitializePartial();
		}
	
		partial void InitializePartial();
    }
}
