/*
 * Maps the invoice-correction upload metadata entity onto schema +
 * ".vInvoiceCorrectionUploadMetaData" with EF6's fluent API. It declares a seven-column composite
 * key and gives each property its column name, SQL type, nullability and string length.
 */
using System.Data.Entity.ModelConfiguration;

namespace Torlenex.JTLWawi.JtlWawi1_0.Maps
{
    //https://github.com/aspnet/EntityFramework6/issues/274

	public class SCX_InvoiceCorrectionUploadMetaDataViewConfiguration
        : EntityTypeConfiguration<Torlenex.JTLWawi.JtlWawi1_0.Entities.SCX_InvoiceCorrectionUploadMetaDataView>
	{
		/// <summary>
		/// Chains to the schema constructor with "SCX", so the mapped name becomes
		/// SCX.vInvoiceCorrectionUploadMetaData.
		/// </summary>
		public SCX_InvoiceCorrectionUploadMetaDataViewConfiguration()
            : this("SCX")
        {
        }

		public SCX_InvoiceCorrectionUploadMetaDataViewConfiguration(string schema)
        {
            ToTable(schema + ".vInvoiceCorrectionUploadMetaData");
            // There is no single id column, so all seven required columns together form the key.
            // Rows that match on these seven columns but differ only in ExterneAuftragsnummer or
            // GutschriftNr share one key, and EF materialises them as the same entity.
            HasKey(x => new { x.UploadDataId, x.OrderId, x.Type, x.SellerId, x.Channel, x.AuftragId, x.GutschriftId });

            Property(x => x.UploadDataId).HasColumnName("kUploadData").IsRequired().HasColumnType("int");
            Property(x => x.OrderId).HasColumnName("kOrder").IsRequired().HasColumnType("int");
            // As tinyint, Type holds 0 to 255, so its CLR property must be a byte or a byte-backed
            // enum.
            Property(x => x.Type).HasColumnName("nType").IsRequired().HasColumnType("tinyint");
            Property(x => x.SellerId).HasColumnName("cSellerId").IsRequired().HasColumnType("nvarchar").HasMaxLength(50);
            Property(x => x.ExterneAuftragsnummer).HasColumnName("cExterneAuftragsnummer").IsOptional().HasColumnType("nvarchar").HasMaxLength(50);
            Property(x => x.GutschriftNr).HasColumnName("cGutschriftNr").IsOptional().HasColumnType("nvarchar").HasMaxLength(50);
            Property(x => x.Channel).HasColumnName("cChannel").IsRequired().HasColumnType("nvarchar").HasMaxLength(15);
            Property(x => x.AuftragId).HasColumnName("kAuftrag").IsRequired().HasColumnType("int");
            Property(x => x.GutschriftId).HasColumnName("kGutschrift").IsRequired().HasColumnType("int");
        }
    }
}
