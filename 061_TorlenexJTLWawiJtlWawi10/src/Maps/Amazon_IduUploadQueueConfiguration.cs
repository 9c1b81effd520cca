/*
 * Maps the upload-queue entity onto the table tIduUploadQueue for Entity Framework 6, in a schema
 * the caller chooses. It fixes each column's name, SQL type, nullability and string length. The
 * parameterless constructor passes "Amazon" to the schema constructor, so both constructors build
 * the same mapping. Like any EntityTypeConfiguration, it only takes effect once it is added to the
 * model builder's configurations, before the model is first built.
 */
using System.Data.Entity.ModelConfiguration;
using System.ComponentModel.DataAnnotations.Schema;
using Torlenex.JTLWawi.JtlWawi1_0.Entities;

namespace Torlenex.JTLWawi.JtlWawi1_0.Maps
{
    // tIduUploadQueue
    public class Amazon_IduUploadQueueConfiguration : EntityTypeConfiguration<Amazon_IduUploadQueue>
    {
        public Amazon_IduUploadQueueConfiguration() : this("Amazon")
        {
        }

        public Amazon_IduUploadQueueConfiguration(string schema)
        {
            // The table name is the schema, a dot, then the table name, so the default constructor
            // maps to Amazon.tIduUploadQueue.
            ToTable($"{schema}.tIduUploadQueue");
			// kIduUploadQueue is an identity column: SQL Server fills it on insert and EF reads it
			// back, so a value set in code before saving is not stored.
			HasKey(x => x.IduUploadQueueId);

            // Properties of Amazon_IduUploadQueue 
            Property(x => x.IduUploadQueueId).HasColumnName(@"kIduUploadQueue").IsRequired().HasColumnType("int").HasDatabaseGeneratedOption(DatabaseGeneratedOption.Identity); //  (identity)
            Property(x => x.BelegId).HasColumnName(@"kBeleg").IsRequired().HasColumnType("int");
            // tinyint holds only 0 to 255, which bounds the codes kept in Belegtyp, Status and
            // Herkunftstyp.
            Property(x => x.Belegtyp).HasColumnName(@"nBelegtyp").IsRequired().HasColumnType("tinyint");
            // The order id may have at most 30 characters and the Belegnummer at most 50; longer
            // values do not fit their columns.
            Property(x => x.OrderId).HasColumnName(@"cOrderId").IsRequired().HasColumnType("nvarchar").HasMaxLength(30);
            Property(x => x.Belegnummer).HasColumnName(@"cBelegnummer").IsRequired().HasColumnType("nvarchar").HasMaxLength(50);
            Property(x => x.UserId).HasColumnName(@"kUser").IsRequired().HasColumnType("int");
            Property(x => x.AusgabeVersuche).HasColumnName(@"nAusgabeVersuche").IsRequired().HasColumnType("int");
            Property(x => x.UploadVersuche).HasColumnName(@"nUploadVersuche").IsRequired().HasColumnType("int");
            Property(x => x.Status).HasColumnName(@"nStatus").IsRequired().HasColumnType("tinyint");
            Property(x => x.ErstelltUtc).HasColumnName(@"dErstelltUtc").IsRequired().HasColumnType("datetime2");
            Property(x => x.Belegdatum).HasColumnName(@"dBelegdatum").IsRequired().HasColumnType("datetime2");
            // This timestamp and the two that follow are optional and stay NULL until set, while
            // the creation time and Belegdatum above are required.
            Property(x => x.AusgabeGestartetUtc).HasColumnName(@"dAusgabeGestartetUtc").IsOptional().HasColumnType("datetime2");
            Property(x => x.AusgabeBeendetUtc).HasColumnName(@"dAusgabeBeendetUtc").IsOptional().HasColumnType("datetime2");
            Property(x => x.UploadErfolgtUtc).HasColumnName(@"dUploadErfolgtUtc").IsOptional().HasColumnType("datetime2");
            Property(x => x.Meldung).HasColumnName(@"cMeldung").IsOptional().HasColumnType("nvarchar").HasMaxLength(4000);
            Property(x => x.Bezugsbelegnummer).HasColumnName(@"cBezugsbelegnummer").IsOptional().HasColumnType("nvarchar").HasMaxLength(50);
            Property(x => x.Herkunftstyp).HasColumnName(@"nHerkunftstyp").IsRequired().HasColumnType("tinyint");
        }
    }
}
