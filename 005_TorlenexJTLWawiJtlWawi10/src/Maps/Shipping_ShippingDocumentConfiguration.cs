/*
 * Maps the shipping document entity onto table tShippingDocument, whose schema is Shipping unless
 * another name is passed in. Each property is bound to its prefixed column with an explicit SQL
 * type.
 */
using System.ComponentModel.DataAnnotations.Schema;
using System.Data.Entity.ModelConfiguration;
using Torlenex.JTLWawi.JtlWawi1_0.Entities;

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

            // The database assigns this identity key on insert, and EF reads it back after saving.
            Property(x => x.ShippingDocumentId).HasColumnName("kShippingDocument").IsRequired().HasColumnType("int").HasDatabaseGeneratedOption(DatabaseGeneratedOption.Identity);
            Property(x => x.VersandId).HasColumnName("kVersand").IsRequired().HasColumnType("int");
            Property(x => x.Typ).HasColumnName("nTyp").IsRequired().HasColumnType("tinyint");
            // The document content is a required binary column of SQL type image, and the
            // int.MaxValue length leaves its size unbounded in the model.
            Property(x => x.Data).HasColumnName("bData").IsRequired().HasColumnType("image").HasMaxLength(int.MaxValue);
            Property(x => x.Hash).HasColumnName("cHash").IsRequired().IsUnicode(false).HasColumnType("varchar").HasMaxLength(255);
            Property(x => x.Date).HasColumnName("dDate").IsRequired().HasColumnType("datetime");
            // SQL Server sets this timestamp on every write. EF adds it to the WHERE clause of
            // updates and deletes, so if another writer changed the row in the meantime,
            // SaveChanges throws a concurrency exception.
            Property(x => x.Rowversion).HasColumnName("bRowversion").IsRequired().IsFixedLength().HasColumnType("timestamp").HasMaxLength(8).IsRowVersion().HasDatabaseGeneratedOption(DatabaseGeneratedOption.Computed);
        }
    }

}
