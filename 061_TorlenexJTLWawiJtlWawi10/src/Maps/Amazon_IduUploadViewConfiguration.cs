/*
 * Binds the Amazon upload entity to the view "vIduUpload" through Entity Framework's fluent
 * configuration. The constructors choose the schema, and the mapping sets a composite key and
 * gives each property its column name, SQL type, length and nullability. Queries on the entity
 * read these columns once this configuration is registered with a model builder.
 */
using System.ComponentModel.DataAnnotations.Schema;
using System.Data.Entity.Infrastructure.Annotations;
using System.Data.Entity.ModelConfiguration;
using Torlenex.JTLWawi.JtlWawi1_0.Entities;

namespace Torlenex.JTLWawi.JtlWawi1_0.Maps
{
    /// <summary>
    /// Gets the configuration according to the model.
    /// </summary>
    public class Amazon_IduUploadViewConfiguration : EntityTypeConfiguration<Amazon_IduUploadView>
    {
        /// <summary>
        /// Chains to the schema constructor, so by default the mapping targets "Amazon.vIduUpload".
        /// </summary>
        public Amazon_IduUploadViewConfiguration()
            : this("Amazon")
        {
        }
 
        public Amazon_IduUploadViewConfiguration(string schema)
        {
            // The schema and view name are joined with a dot; passing "Archiv" would map to
            // "Archiv.vIduUpload".
            ToTable(schema + ".vIduUpload");
            // The key combines all nine required columns and none of the optional ones, so Entity
            // Framework treats two rows as the same entity only when all nine values match. Rows
            // that match in all nine share one tracked instance.
            this.HasKey(x => new {x.IduUploadQueueId, x.BelegId, x.Belegtyp, x.Belegnummer, x.OrderId, x.UserId, x.UploadVersuche, x.Status, x.Herkunftstyp});
            this.Property(x => x.IduUploadQueueId).HasColumnName("kIduUploadQueue").IsRequired().HasColumnType("int");
            this.Property(x => x.BelegId).HasColumnName("kBeleg").IsRequired().HasColumnType("int");
            this.Property(x => x.Belegtyp).HasColumnName("nBelegtyp").IsRequired().HasColumnType("tinyint");
            // These maximum lengths, and those below, should match the view's column sizes because
            // they define the model's column metadata.
            this.Property(x => x.Belegnummer).HasColumnName("cBelegnummer").IsRequired().HasMaxLength(50).HasColumnType("nvarchar");
            this.Property(x => x.Bezugsbelegnummer).HasColumnName("cBezugsbelegnummer").IsOptional().HasMaxLength(50).HasColumnType("nvarchar");
            this.Property(x => x.OrderId).HasColumnName("cOrderId").IsRequired().HasMaxLength(30).HasColumnType("nvarchar");
            this.Property(x => x.UserId).HasColumnName("kUser").IsRequired().HasColumnType("int");
            this.Property(x => x.UploadVersuche).HasColumnName("nUploadVersuche").IsRequired().HasColumnType("int");
            this.Property(x => x.Status).HasColumnName("nStatus").IsRequired().HasColumnType("tinyint");
            this.Property(x => x.Herkunftstyp).HasColumnName("nHerkunftstyp").IsRequired().HasColumnType("tinyint");
            this.Property(x => x.FileId).HasColumnName("kFile").IsOptional().HasColumnType("int");
            this.Property(x => x.Data).HasColumnName("bData").IsOptional().HasColumnType("varbinary");
            // datetime2 keeps SQL Server's wider date range and finer precision compared with
            // datetime.
            this.Property(x => x.FileErstelltUtc).HasColumnName("dFileErstelltUtc").IsOptional().HasColumnType("datetime2");
            this.Property(x => x.FileName).HasColumnName("cFileName").IsOptional().HasMaxLength(250).HasColumnType("nvarchar");
         }
    }
}
