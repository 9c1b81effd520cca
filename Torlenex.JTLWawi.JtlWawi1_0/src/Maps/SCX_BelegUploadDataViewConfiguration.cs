/*
 * Maps SCX_BelegUploadDataView onto the view vBelegUploadData, in schema SCX unless another schema
 * is passed, and gives each of its eleven properties a column name and SQL type. Several of its
 * column names match columns of tBelegUploadQueue in the same schema.
 */
using System.Linq.Expressions;
using System.Data.Entity.ModelConfiguration;
using System.ComponentModel.DataAnnotations.Schema;

using Torlenex.JTLWawi.JtlWawi1_0.Entities;

namespace Torlenex.JTLWawi.JtlWawi1_0.Maps
{
    // SCX_BelegUploadDataView

    public class SCX_BelegUploadDataViewConfiguration : EntityTypeConfiguration<SCX_BelegUploadDataView>
    {
        public SCX_BelegUploadDataViewConfiguration() : this("SCX")
        {
        }

        public SCX_BelegUploadDataViewConfiguration(string schema)
        {
            ToTable(schema + ".vBelegUploadData");
            // The key spans all eleven mapped properties, so Entity Framework treats two rows as
            // the same entity only when every column matches. Each key column must therefore be
            // non-null, which the IsRequired calls below also state.
            HasKey(x => new { x.BelegUploadQueueId, x.OrderId, x.Belegtyp, x.SellerId, x.ExterneAuftragsnummer, x.Belegnummer, x.Channel, x.AuftragId, x.BelegId, x.Status, x.UploadVersuche });

            // Properties
            Property(x => x.BelegUploadQueueId).HasColumnName("kBelegUploadQueue").IsRequired().HasColumnType("int");
            Property(x => x.OrderId).HasColumnName("kOrder").IsRequired().HasColumnType("int");
            // The tinyint type limits the document type to values from 0 to 255.
            Property(x => x.Belegtyp).HasColumnName("nBelegtyp").IsRequired().HasColumnType("tinyint");
            Property(x => x.SellerId).HasColumnName("cSellerId").IsRequired().IsUnicode(true).HasColumnType("nvarchar").HasMaxLength(50);
            Property(x => x.ExterneAuftragsnummer).HasColumnName("cExterneAuftragsnummer").IsRequired().IsUnicode(true).HasColumnType("nvarchar").HasMaxLength(50);
            Property(x => x.Belegnummer).HasColumnName("cBelegnummer").IsRequired().IsUnicode(true).HasColumnType("nvarchar").HasMaxLength(50);
            // The channel allows at most 15 characters, fewer than the 50 allowed in the other
            // text columns.
            Property(x => x.Channel).HasColumnName("cChannel").IsRequired().IsUnicode(true).HasColumnType("nvarchar").HasMaxLength(15);
            Property(x => x.AuftragId).HasColumnName("kAuftrag").IsRequired().HasColumnType("int");
            Property(x => x.BelegId).HasColumnName("kBeleg").IsRequired().HasColumnType("int");
            Property(x => x.Status).HasColumnName("nStatus").IsRequired().HasColumnType("int");
            Property(x => x.UploadVersuche).HasColumnName("nUploadVersuche").IsRequired().HasColumnType("int");
        }
    }

}
