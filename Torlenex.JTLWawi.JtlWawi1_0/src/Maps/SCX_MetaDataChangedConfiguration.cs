/*
 * Configures the EF6 mapping of the metadata-change entity to schema + ".tMetaDataChanged". The
 * entity is keyed by a single database-generated int, and apart from one required tinyint every
 * other column is optional.
 */
using System.Data.Entity.ModelConfiguration;
using System.ComponentModel.DataAnnotations.Schema;

namespace Torlenex.JTLWawi.JtlWawi1_0.Maps
{
    //https://github.com/aspnet/EntityFramework6/issues/274

	public class SCX_MetaDataChangedConfiguration
        : EntityTypeConfiguration<Torlenex.JTLWawi.JtlWawi1_0.Entities.SCX_MetaDataChanged>
	{
		/// <summary>
		/// Defaults the schema to "SCX", while the other constructor lets a context map the same
		/// entity under another schema.
		/// </summary>
		public SCX_MetaDataChangedConfiguration()
            : this("SCX")
        {
        }

		public SCX_MetaDataChangedConfiguration(string schema)
        {
            ToTable(schema + ".tMetaDataChanged");
            HasKey(x => x.MetaDataChangedId);

            // Identity means the database assigns kMetaDataChanged on insert, so EF sends no value
            // for it and reads the generated one back after SaveChanges.
            Property(x => x.MetaDataChangedId).HasColumnName("kMetaDataChanged").IsRequired().HasColumnType("int").HasDatabaseGeneratedOption(DatabaseGeneratedOption.Identity);
            Property(x => x.Type).HasColumnName("cType").IsOptional().HasColumnType("nvarchar").HasMaxLength(255);
            Property(x => x.Resource).HasColumnName("cResource").IsOptional().HasColumnType("nvarchar").HasMaxLength(255);
            Property(x => x.SellerId).HasColumnName("cSellerId").IsOptional().HasColumnType("nvarchar").HasMaxLength(50);
            Property(x => x.ChannelId).HasColumnName("kChannel").IsOptional().HasColumnType("int");
            Property(x => x.CreatedAfter).HasColumnName("dCreatedAfter").IsOptional().HasColumnType("datetime");
            // Besides the key, this is the only required column, so ApiModeType must be a
            // non-nullable byte or byte-backed enum.
            Property(x => x.ApiModeType).HasColumnName("nApiModeType").IsRequired().HasColumnType("tinyint");
        }
    }
}
