/*
 * Maps VersandschnittstellenKonfiguration onto tVersandschnittstellenKonfiguration as key-value
 * rows grouped by kVersandArt, in "dbo" unless another schema is passed. Each row pairs a required
 * text key with an optional value of up to 4000 characters.
 */
using Torlenex.JTLWawi.JtlWawi1_0.Entities;
using System.Data.Entity.ModelConfiguration;
using System.ComponentModel.DataAnnotations.Schema;

namespace Torlenex.JTLWawi.JtlWawi1_0.Maps
{
    // VersandschnittstellenKonfiguration
    public class VersandschnittstellenKonfigurationConfiguration : EntityTypeConfiguration<VersandschnittstellenKonfiguration> 
    {
        public VersandschnittstellenKonfigurationConfiguration()
            : this("dbo")
        {
        }
 
        public VersandschnittstellenKonfigurationConfiguration(string schema)
        {
            ToTable(schema + ".tVersandschnittstellenKonfiguration");
            // Find takes the VersandArt id first, then the key. Inserting a second row with the
            // same pair violates the primary key.
            HasKey(x => new { x.VersandArtId, x.Key });
            Property(x => x.VersandArtId).HasColumnName("kVersandArt").IsRequired().HasColumnType("int").HasDatabaseGeneratedOption(DatabaseGeneratedOption.None);
            // Because cKey is part of the key, the application must supply it. Keys over 255
            // characters fail EF validation on save.
            Property(x => x.Key).HasColumnName("cKey").IsRequired().HasColumnType("nvarchar").HasMaxLength(255).HasDatabaseGeneratedOption(DatabaseGeneratedOption.None);
            Property(x => x.Value).HasColumnName("cValue").IsOptional().HasColumnType("nvarchar").HasMaxLength(4000);
            Property(x => x.Rowversion).HasColumnName("bRowversion").IsRequired().HasColumnType("timestamp").HasMaxLength(8).IsFixedLength().IsRowVersion().HasDatabaseGeneratedOption(DatabaseGeneratedOption.Computed);
        }
    }
}
