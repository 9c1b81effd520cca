/*
 * Maps the InetKundenAttribute entity onto the tInetKundenAttribute table for Entity Framework 6.
 * Each row pairs an optional name with an optional value, and each holds at most 255 characters.
 */
using System.ComponentModel.DataAnnotations.Schema;
using System.Data.Entity.ModelConfiguration;
using Torlenex.JTLWawi.JtlWawi1_0.Entities;









namespace Torlenex.JTLWawi.JtlWawi1_0.Maps
{
	public class InetKundenAttributeConfiguration : EntityTypeConfiguration<InetKundenAttribute>
	{
		public InetKundenAttributeConfiguration()
			: this("dbo")
		{
		}

		public InetKundenAttributeConfiguration(string schema)
		{
			ToTable(schema + ".tInetKundenAttribute");
			// The composite key is customer, shop and row version; the last is set by the server,
			// so the full key is known only after insert.
			HasKey(x => new { x.InetKundeId, x.ShopId, x.Rowversion });

			// Properties
			Property(x => x.InetKundeId)
				.HasColumnName("kInetKunde")
				.IsRequired()
				.HasColumnType("int");

			Property(x => x.ShopId)
				.HasColumnName("kShop")
				.IsRequired()
				.HasColumnType("int");

			Property(x => x.Name)
				.HasColumnName("cName")
				.IsOptional()
				.HasColumnType("nvarchar")
				.HasMaxLength(255);

			Property(x => x.Value)
				.HasColumnName("cValue")
				.IsOptional()
				.HasColumnType("nvarchar")
				.HasMaxLength(255);

			// This server-computed timestamp is never written by EF and acts as the optimistic
			// concurrency token for updates and deletes.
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
