/*
 * Maps HintergrundDienst onto tHintergrundDienst, a row of settings columns that are nullable
 * tinyint except nSek, which is a nullable int. The schema constructor sets the table name, a
 * composite key and every column's type. The parameterless constructor only supplies the dbo
 * schema. The rowversion column both forms part of the key and serves as the concurrency token.
 */
namespace Torlenex.JTLWawi.JtlWawi1_0.Maps
{
	using Torlenex.JTLWawi.JtlWawi1_0.Entities;
	using System.ComponentModel.DataAnnotations.Schema;
	using System.Data.Entity;
	using System.Data.Entity.ModelConfiguration;
	using System.Linq.Expressions;

	// tHintergrundDienst
	public class HintergrundDienstConfiguration : EntityTypeConfiguration<HintergrundDienst>
	{
		/// <summary>
		/// Without a schema argument the mapping targets dbo, so the table resolves to
		/// dbo.tHintergrundDienst.
		/// </summary>
		public HintergrundDienstConfiguration()
			: this("dbo")
		{
		}

		public HintergrundDienstConfiguration(string schema)
		{
			ToTable(schema + ".tHintergrundDienst");
			// None of the mapped columns is an id, so an entity's identity is the pair of
			// nKeinZahlungsabgleich and bRowversion, and both are mapped as required below.
			HasKey(x => new { x.KeinZahlungsabgleich, x.Rowversion });

			// Every column except the two key columns is optional, so the model allows NULL in
			// each of them.
			Property(x => x.Sek).HasColumnName(@"nSek").IsOptional().HasColumnType("int");
			Property(x => x.KeinShop).HasColumnName(@"nKeinShop").IsOptional().HasColumnType("tinyint");
			Property(x => x.Kundenupdate).HasColumnName(@"nKundenupdate").IsOptional().HasColumnType("tinyint");
			Property(x => x.Aktiv).HasColumnName(@"nAktiv").IsOptional().HasColumnType("tinyint");
			Property(x => x.ReDrucken).HasColumnName(@"nReDrucken").IsOptional().HasColumnType("tinyint");
			Property(x => x.WebshopAuftrag).HasColumnName(@"nWebshopAuftrag").IsOptional().HasColumnType("tinyint");
			Property(x => x.KeinEbay).HasColumnName(@"nKeinEbay").IsOptional().HasColumnType("tinyint");
			Property(x => x.EbaySmall).HasColumnName(@"nEbaySmall").IsOptional().HasColumnType("tinyint");
			Property(x => x.EbayAuftrag).HasColumnName(@"nEbayAuftrag").IsOptional().HasColumnType("tinyint");
			Property(x => x.KeinAmazon).HasColumnName(@"nKeinAmazon").IsOptional().HasColumnType("tinyint");
			Property(x => x.AmazonAuftrag).HasColumnName(@"nAmazonAuftrag").IsOptional().HasColumnType("tinyint");
			Property(x => x.EbayBestand).HasColumnName(@"nEbayBestand").IsOptional().HasColumnType("tinyint");
			Property(x => x.Waehrung).HasColumnName(@"nWaehrung").IsOptional().HasColumnType("tinyint");
			Property(x => x.Repricer).HasColumnName(@"nRepricer").IsOptional().HasColumnType("tinyint");
			Property(x => x.RetourenErstellen).HasColumnName(@"nRetourenErstellen").IsOptional().HasColumnType("tinyint");
			Property(x => x.UpdateBilderBeschreibung).HasColumnName(@"nUpdateBilderBeschreibung").IsOptional().HasColumnType("tinyint");
			Property(x => x.KeinFulfillment).HasColumnName(@"nKeinFulfillment").IsOptional().HasColumnType("tinyint");
			Property(x => x.KeinZahlungsabgleich).HasColumnName(@"nKeinZahlungsabgleich").IsRequired().HasColumnType("tinyint");
			// bRowversion is an 8-byte SQL Server timestamp computed by the database and marked as
			// a row version. EF adds its loaded value to the WHERE clause of updates and deletes
			// and reports a concurrency conflict when no row matches.
			Property(x => x.Rowversion).HasColumnName(@"bRowversion").IsRequired().IsFixedLength().HasColumnType("timestamp").HasMaxLength(8).IsRowVersion().HasDatabaseGeneratedOption(DatabaseGeneratedOption.Computed);
		}
	}
}
