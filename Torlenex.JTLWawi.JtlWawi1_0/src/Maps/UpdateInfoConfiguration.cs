/*
 * Maps UpdateInfo to tUpdateInfo. Each row pairs a key with an old and a new value, plus a tinyint
 * process code. A rowversion column guards updates against concurrent changes.
 */
using Torlenex.JTLWawi.JtlWawi1_0.Entities;
using System.Data.Entity.Infrastructure.Annotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace Torlenex.JTLWawi.JtlWawi1_0.Maps
{
    public class UpdateInfoConfiguration : System.Data.Entity.ModelConfiguration.EntityTypeConfiguration<UpdateInfo>
    {
        public UpdateInfoConfiguration()
            : this("dbo")
        {
        }

        public UpdateInfoConfiguration(string schema)
        {
            ToTable(schema + ".tUpdateInfo");
            HasKey(x => x.UpdateInfoId); 

            Property(x => x.UpdateInfoId).HasColumnName("kUpdateInfo").IsRequired().HasColumnType("int").HasDatabaseGeneratedOption(System.ComponentModel.DataAnnotations.Schema.DatabaseGeneratedOption.Identity);
            // tinyint stores only 0 to 255, which bounds nVorgang.
            Property(x => x.Vorgang).HasColumnName("nVorgang").IsRequired().HasColumnType("tinyint");
            // cKey is required, while cValueOld and cValueNew may be null, so a row can hold a key
            // with no old value or no new value.
            Property(x => x.Key).HasColumnName("cKey").IsRequired().HasColumnType("nvarchar");
            Property(x => x.ValueOld).HasColumnName("cValueOld").IsOptional().HasColumnType("nvarchar");
            Property(x => x.ValueNew).HasColumnName("cValueNew").IsOptional().HasColumnType("nvarchar");
            // bRowversion is generated by the database and checked on update and delete, so saving
            // a stale entity fails instead of overwriting newer data.
            Property(x => x.Rowversion).HasColumnName("bRowversion").IsRequired().IsFixedLength().HasColumnType("timestamp").HasMaxLength(8).IsRowVersion().HasDatabaseGeneratedOption(System.ComponentModel.DataAnnotations.Schema.DatabaseGeneratedOption.Computed);
        }
    }
}
