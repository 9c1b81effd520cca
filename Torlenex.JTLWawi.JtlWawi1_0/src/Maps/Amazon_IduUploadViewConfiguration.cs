/*
 * Maps the Amazon_IduUploadView entity onto the vIduUpload database view for Entity Framework 6,
 * using the Amazon schema unless another one is passed in. The key covers every required column,
 * so a row is identified by all of those values together, not by the queue id alone.
 */
using System.Data.Entity.ModelConfiguration;

namespace Torlenex.JTLWawi.JtlWawi1_0.Maps
{
    public class Amazon_IduUploadViewConfiguration : EntityTypeConfiguration<Entities.Amazon_IduUploadView>
    {
        #region Properties

        /// <summary>
        /// Passes the default schema to the other constructor, which maps the entity to
        /// Amazon.vIduUpload.
        /// </summary>
        public Amazon_IduUploadViewConfiguration() : this("Amazon")
        {

        }

        public Amazon_IduUploadViewConfiguration(string schema)
        {
            // The schema is joined to the view name as given, so a schema of "X" gives
            // "X.vIduUpload".
            ToTable(schema + ".vIduUpload");
            // All eight required properties form the key. Rows that match on all eight are tracked
            // as one entity.
            HasKey(x => new { x.IduUploadQueueId, x.BelegId, x.Belegtyp, x.Belegnummer, x.OrderId, x.UserId, x.UploadVersuche, x.Status });

            Property(x => x.IduUploadQueueId).HasColumnName("kIduUploadQueue").IsRequired().HasColumnType("int");
            Property(x => x.BelegId).HasColumnName("kBeleg").IsRequired().HasColumnType("int");
            Property(x => x.Belegtyp).HasColumnName("nBelegtyp").IsRequired().HasColumnType("tinyint");
            Property(x => x.Belegnummer).HasColumnName("cBelegnummer").IsRequired().HasColumnType("nvarchar").HasMaxLength(50);
            Property(x => x.Bezugsbelegnummer).HasColumnName("cBezugsbelegnummer").IsOptional().HasColumnType("nvarchar").HasMaxLength(50);
            Property(x => x.OrderId).HasColumnName("cOrderId").IsRequired().HasColumnType("nvarchar").HasMaxLength(30);
            Property(x => x.UserId).HasColumnName("kUser").IsRequired().HasColumnType("int");
            Property(x => x.UploadVersuche).HasColumnName("nUploadVersuche").IsRequired().HasColumnType("int");
            Property(x => x.Status).HasColumnName("nStatus").IsRequired().HasColumnType("tinyint");
            // The file columns are optional, so a queue row without a file maps with null FileId,
            // Data, FileErstelltUtc and FileName.
            Property(x => x.FileId).HasColumnName("kFile").IsOptional().HasColumnType("int");
            Property(x => x.Data).HasColumnName("bData").IsOptional().HasColumnType("varbinary");
            Property(x => x.FileErstelltUtc).HasColumnName("dFileErstelltUtc").IsOptional().HasColumnType("datetime2");
            Property(x => x.FileName).HasColumnName("cFileName").IsOptional().HasColumnType("nvarchar").HasMaxLength(250);
        }

        #endregion
    }
}
