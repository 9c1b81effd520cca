/*
 * Maps the channel-language entity to the tChannelLanguage table in the given schema (default SCX)
 * for Entity Framework 6. Each row pairs one required channel with a two-character ISO code and a
 * sort value, and is listed in that channel's languages collection.
 */
using System.Data.Entity.ModelConfiguration;

namespace Torlenex.JTLWawi.JtlWawi1_0.Maps
{
    public class SCX_ChannelLanguageConfiguration : EntityTypeConfiguration<Entities.SCX_ChannelLanguage>
    {
        public SCX_ChannelLanguageConfiguration()
            : this("SCX")
        {
        }
    
        public SCX_ChannelLanguageConfiguration(string schema)
        {
            ToTable(schema + ".tChannelLanguage");
            // Composite key of channel and ISO code, so each language appears once per channel;
            // neither part is store-generated, so both must be set before insert.
            HasKey(x => new { x.ChannelId, x.Iso });

            Property(x => x.ChannelId).HasColumnName("kChannel").IsRequired().HasColumnType("int").HasDatabaseGeneratedOption(System.ComponentModel.DataAnnotations.Schema.DatabaseGeneratedOption.None);
            Property(x => x.Iso).HasColumnName("cIso").IsRequired().HasColumnType("nvarchar").HasMaxLength(2).HasDatabaseGeneratedOption(System.ComponentModel.DataAnnotations.Schema.DatabaseGeneratedOption.None);
            Property(x => x.Sort).HasColumnName("nSort").IsRequired().HasColumnType("tinyint");

            // Foreign keys
            HasRequired(a => a.SCX_Channel).WithMany(b => b.SCX_ChannelLanguages).HasForeignKey(c => c.ChannelId);
        }
    }
}
