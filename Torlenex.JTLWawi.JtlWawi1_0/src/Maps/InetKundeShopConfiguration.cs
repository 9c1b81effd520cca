/*
 * Maps the InetKundeShop entity onto the tInetKundeShop table for Entity Framework 6 code-first,
 * setting column names, SQL Server types, lengths and nullability. The parameterless constructor
 * only forwards "dbo" to the schema constructor.
 */
using System.ComponentModel.DataAnnotations.Schema;
using System.Data.Entity.ModelConfiguration;
using Torlenex.JTLWawi.JtlWawi1_0.Entities;









namespace Torlenex.JTLWawi.JtlWawi1_0.Maps
{
	public class InetKundeShopConfiguration : EntityTypeConfiguration<InetKundeShop>
	{
		public InetKundeShopConfiguration()
			: this("dbo")
		{
		}

		public InetKundeShopConfiguration(string schema)
		{
			// Schema and table are joined with a dot, so schema "sales" yields
			// "sales.tInetKundeShop".
			ToTable(schema + ".tInetKundeShop");
			// The key is customer plus shop, and both parts use DatabaseGeneratedOption.None, so
			// callers must set both before inserting.
			HasKey(x => new { x.InetKundeId, x.ShopId});

			// Properties
			Property(x => x.InetKundeId)
				.HasColumnName("kInetKunde")
				.IsRequired()
				.HasColumnType("int")
				.HasDatabaseGeneratedOption(DatabaseGeneratedOption.None);

			Property(x => x.ShopId)
				.HasColumnName("kShop")
				.IsRequired()
				.HasColumnType("int")
				.HasDatabaseGeneratedOption(DatabaseGeneratedOption.None);

			Property(x => x.KundenGruppeId)
				.HasColumnName("kKundenGruppe")
				.IsRequired()
				.HasColumnType("int");

			// dKundeSeit is text of at most 11 characters, not a date column.
			Property(x => x.KundeSeit)
				.HasColumnName("dKundeSeit")
				.IsOptional()
				.HasColumnType("nvarchar")
				.HasMaxLength(11);

			Property(x => x.Inet)
				.HasColumnName("cInet")
				.IsOptional()
				.IsFixedLength()
				.IsUnicode(false)
				.HasColumnType("char")
				.HasMaxLength(1);

			Property(x => x.KundeId)
				.HasColumnName("kKunde")
				.IsOptional()
				.HasColumnType("int");

			Property(x => x.Registriert)
				.HasColumnName("nRegistriert")
				.IsOptional()
				.HasColumnType("smallint");

			Property(x => x.ShopKundenNr)
				.HasColumnName("cShopKundenNr")
				.IsOptional()
				.HasColumnType("nvarchar")
				.HasMaxLength(30);

			// As a row version, EF never writes this column, reads it back after saves and checks
			// its original value on update and delete.
			Property(x => x.Rowversion)
				.HasColumnName("bRowversion")
				.IsRequired()
				.IsFixedLength()
				.HasColumnType("timestamp")
				.HasMaxLength(8)
				.IsRowVersion()
				.HasDatabaseGeneratedOption(DatabaseGeneratedOption.Computed);

			Property(x => x.SubShopId)
				.HasColumnName("kSubShop")
				.IsOptional()
				.HasColumnType("int");
		}
	}
}
