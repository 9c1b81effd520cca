/*
 * Maps shipping documents onto tShippingDocument, Shipping schema by default. Each row stores the
 * document's bytes together with a hash and a date per kVersand, and it carries a row version for
 * optimistic concurrency.
 */
using Torlenex.JTLWawi.JtlWawi1_0.Entities;
using System.Data.Entity.ModelConfiguration;
using System.ComponentModel.DataAnnotations.Schema;

// Shipping_ShippingDocument
namespace Torlenex.JTLWawi.JtlWawi1_0.Maps
{
    public class Shipping_ShippingDocumentConfiguration : EntityTypeConfiguration<Shipping_ShippingDocument>
    {
        public Shipping_ShippingDocumentConfiguration()
            : this("Shipping")
        {
        }

        public Shipping_ShippingDocumentConfiguration(string schema)
        {
            ToTable(schema + ".tShippingDocument");
            HasKey(x => x.ShippingDocumentId);

            Property(x => x.ShippingDocumentId).HasColumnName("kShippingDocument").IsRequired().HasColumnType("int").HasDatabaseGeneratedOption(DatabaseGeneratedOption.Identity);
            Property(x => x.VersandId).HasColumnName("kVersand").IsRequired().HasColumnType("int");
            Property(x => x.Typ).HasColumnName("nTyp").IsRequired().HasColumnType("tinyint");
            // The image type holds up to 2,147,483,647 bytes, which matches int.MaxValue as the
            // declared length.
            Property(x => x.Data).HasColumnName("bData").IsRequired().HasColumnType("image").HasMaxLength(int.MaxValue);
            Property(x => x.Hash).HasColumnName("cHash").IsRequired().HasColumnType("nvarchar").HasMaxLength(255);
            Property(x => x.Date).HasColumnName("dDate").IsRequired().HasColumnType("datetime");
            // SQL Server changes this 8-byte value on every write. Entity Framework never writes
            // it, compares it on update and delete, and throws a concurrency exception when zero
            // rows match.
            Property(x => x.Rowversion).HasColumnName("bRowversion").IsRequired().IsFixedLength().HasColumnType("timestamp").HasMaxLength(8).IsRowVersion().HasDatabaseGeneratedOption(DatabaseGeneratedOption.Computed);
        }
    }
}
