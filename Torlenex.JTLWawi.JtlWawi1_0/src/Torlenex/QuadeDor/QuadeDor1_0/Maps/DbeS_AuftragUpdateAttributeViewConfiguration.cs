/*
 * Maps DbeS_AuftragUpdateAttributeView for Entity Framework 6 onto vAuftragUpdateAttribute as
 * key/value pairs per order, keyed by order id plus key.
 */
using Torlenex.JTLWawi.JtlWawi1_0.Entities;
namespace Torlenex.QuadeDor.QuadeDor1_0.Maps
{
	#pragma warning disable 1591

	// DbeS.vAuftragUpdateAttribute
	public class DbeS_AuftragUpdateAttributeViewConfiguration : System.Data.Entity.ModelConfiguration.EntityTypeConfiguration<DbeS_AuftragUpdateAttributeView>
	{
		public DbeS_AuftragUpdateAttributeViewConfiguration() : this("DbeS")
		{
		}

		public DbeS_AuftragUpdateAttributeViewConfiguration(string schema)
		{
			ToTable(schema + ".vAuftragUpdateAttribute");
			// With this pair as the key, a key is unique within one order, but the same key may
			// appear again in other orders.
			HasKey(x => new { x.AuftragId, x.Key });

			Property(x => x.AuftragId).HasColumnName("kAuftrag").IsRequired().HasColumnType("int");
			Property(x => x.Key).HasColumnName("cKey").IsRequired().HasColumnType("nvarchar").HasMaxLength(255);
			// Unlike cKey, this column has no maximum length configured, and it may be null.
			Property(x => x.Value).HasColumnName("cValue").IsOptional().HasColumnType("nvarchar");
		}
	}

	#pragma warning restore 1591
}
