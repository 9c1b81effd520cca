using System.Data.Entity.ModelConfiguration;

namespace Torlenex.JTLWawi.JtlWawi1_0.Maps
{
    public class SCX_ChannelViewConfiguration : EntityTypeConfiguration<Entities.SCX_ChannelView>
    {
        public SCX_ChannelViewConfiguration()
            : this("SCX")
        {
        }
    
        public SCX_ChannelViewConfiguration(string schema)
        {
            ToTable(schema + ".vChannel");
            // All three required columns form the key, so EF treats two rows as one entity only
            // when id, channel and name all match.
            HasKey(x => new { x.ChannelId, x.Channel, x.Name });

            Property(x => x.ChannelId).HasColumnName("kChannel").IsRequired().HasColumnType("int").HasDatabaseGeneratedOption(System.ComponentModel.DataAnnotations.Schema.DatabaseGeneratedOption.Identity);
            Property(x => x.Channel).HasColumnName("cChannel").IsRequired().HasColumnType("nvarchar").HasMaxLength(255);
            Property(x => x.Name).HasColumnName("cName").IsRequired().HasColumnType("nvarchar").HasMaxLength(255);
        }
    }
}
