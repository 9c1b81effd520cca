/*
 * Maps the InetShopZahlung entity onto the tInetShopZahlung table for Entity Framework 6. It is
 * keyed by kZahlungseingang and kShop, has two required decimal amounts and otherwise mostly
 * optional text and int columns. The parameterless constructor uses the dbo schema.
 */
using System.ComponentModel.DataAnnotations.Schema;
using System.Data.Entity.ModelConfiguration;
using Torlenex.JTLWawi.JtlWawi1_0.Entities;









namespace Torlenex.JTLWawi.JtlWawi1_0.Maps
{
	public class InetShopZahlungConfiguration : EntityTypeConfiguration<InetShopZahlung>
	{
		public InetShopZahlungConfiguration()
			: this("dbo")
		{
		}

		public InetShopZahlungConfiguration(string schema)
		{
			ToTable(schema + ".tInetShopZahlung");
			// Both key parts are supplied by the caller (DatabaseGeneratedOption.None), so a given
			// kZahlungseingang can appear at most once per shop.
			HasKey(x => new { x.ZahlungseingangId, x.ShopId});

			// Properties
			Property(x => x.ZahlungseingangId)
				.HasColumnName("kZahlungseingang")
				.IsRequired()
				.HasColumnType("int")
				.HasDatabaseGeneratedOption(DatabaseGeneratedOption.None);

			Property(x => x.InetBestellungId)
				.HasColumnName("kInetBestellung")
				.IsOptional()
				.HasColumnType("int");

			Property(x => x.ShopId)
				.HasColumnName("kShop")
				.IsRequired()
				.HasColumnType("int")
				.HasDatabaseGeneratedOption(DatabaseGeneratedOption.None);

			Property(x => x.ZahlungId)
				.HasColumnName("kZahlung")
				.IsOptional()
				.HasColumnType("int");

			Property(x => x.Zahlungsanbieter)
				.HasColumnName("cZahlungsanbieter")
				.IsOptional()
				.HasColumnType("nvarchar")
				.HasMaxLength(255);

			// decimal(25,13) keeps 13 digits after the point and 12 before it, so 49.95 is stored
			// as 49.9500000000000. As a required column it is NOT NULL.
			Property(x => x.Betrag)
				.HasColumnName("fBetrag")
				.IsRequired()
				.HasColumnType("decimal")
				.HasPrecision(25,13);

			// Uses the same decimal(25,13) range as fBetrag and is also NOT NULL.
			Property(x => x.Zahlungsgebuehr)
				.HasColumnName("fZahlungsgebuehr")
				.IsRequired()
				.HasColumnType("decimal")
				.HasPrecision(25,13);

			Property(x => x.Iso)
				.HasColumnName("cISO")
				.IsOptional()
				.HasColumnType("nvarchar")
				.HasMaxLength(20);

			Property(x => x.Empfaenger)
				.HasColumnName("cEmpfaenger")
				.IsOptional()
				.HasColumnType("nvarchar")
				.HasMaxLength(255);

			Property(x => x.Zahler)
				.HasColumnName("cZahler")
				.IsOptional()
				.HasColumnType("nvarchar")
				.HasMaxLength(255);

			// dZeit is stored as text of at most 20 characters, not as a date type, so any parsing
			// or formatting happens outside this mapping.
			Property(x => x.Zeit)
				.HasColumnName("dZeit")
				.IsOptional()
				.HasColumnType("nvarchar")
				.HasMaxLength(20);

			Property(x => x.Hinweis)
				.HasColumnName("cHinweis")
				.IsOptional()
				.HasColumnType("nvarchar")
				.HasMaxLength(255);

			// This server-computed timestamp serves as the optimistic concurrency token, and EF
			// reads it back after each insert or update.
			Property(x => x.Rowversion)
				.HasColumnName("bRowversion")
				.IsRequired()
				.IsFixedLength()
				.HasColumnType("timestamp")
				.HasMaxLength(8)
				.IsRowVersion()
				.HasDatabaseGeneratedOption(DatabaseGeneratedOption.Computed);

		}
	}
}
