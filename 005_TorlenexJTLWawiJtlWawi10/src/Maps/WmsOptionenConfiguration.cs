/*
 * Maps the WmsOptionen entity, with its optional Name and Wert text columns, to tWMSOptionen. It
 * uses the dbo schema unless another schema is passed in.
 */
using System.Data.Entity.ModelConfiguration;
using System.ComponentModel.DataAnnotations.Schema;
using Torlenex.JTLWawi.JtlWawi1_0.Entities;

namespace Torlenex.JTLWawi.JtlWawi1_0.Maps
{
    
    public class WmsOptionenConfiguration : EntityTypeConfiguration<WmsOptionen>
    {
        public WmsOptionenConfiguration()
            : this("dbo")
        {
        }
 
        public WmsOptionenConfiguration(string schema)
        {
            ToTable(schema +".tWMSOptionen");
            // The key is the row version, not Name. Because the server computes that value, every
            // row is identified by a value the database assigns.
            HasKey(x => x.Rowversion);
            Property(x => x.Name).HasColumnName(@"cName").IsOptional().HasColumnType("nvarchar").HasMaxLength(50);
            Property(x => x.Wert).HasColumnName(@"cWert").IsOptional().HasColumnType("nvarchar").HasMaxLength(255);
            Property(x => x.Rowversion).HasColumnName(@"bRowversion").IsRequired().IsFixedLength().HasColumnType("timestamp").HasMaxLength(8).IsRowVersion().HasDatabaseGeneratedOption(DatabaseGeneratedOption.Computed);
        }
    }

}
