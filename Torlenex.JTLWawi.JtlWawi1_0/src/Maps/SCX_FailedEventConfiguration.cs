using System.Data.Entity.ModelConfiguration;

namespace Torlenex.JTLWawi.JtlWawi1_0.Maps
{
    public class SCX_FailedEventConfiguration : EntityTypeConfiguration<Entities.SCX_FailedEvent>
    {
        public SCX_FailedEventConfiguration()
            : this("SCX")
        {
        }
    
        public SCX_FailedEventConfiguration(string schema)
        {
            ToTable(schema + ".tFailedEvent");
            HasKey(x => x.FailedEventId);

            Property(x => x.FailedEventId).HasColumnName("kFailedEvent").IsRequired().HasColumnType("int").HasDatabaseGeneratedOption(System.ComponentModel.DataAnnotations.Schema.DatabaseGeneratedOption.Identity);
            Property(x => x.EventId).HasColumnName("cEventId").IsRequired().HasColumnType("nvarchar").HasMaxLength(255);
            Property(x => x.Json).HasColumnName("cJson").IsRequired().HasColumnType("nvarchar");
            Property(x => x.ApiType).HasColumnName("nApiType").IsRequired().HasColumnType("tinyint");
            // tinyint column, so stored counts must stay within 0 to 255.
            Property(x => x.Count).HasColumnName("nCount").IsRequired().HasColumnType("tinyint");
        }
    }
}
