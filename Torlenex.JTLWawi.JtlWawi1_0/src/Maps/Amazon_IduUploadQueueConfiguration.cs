/*
 * Maps the Amazon_IduUploadQueue entity onto tIduUploadQueue in the given schema, or in "Amazon"
 * by default. Each row holds a document reference (id, type and number), an order id, a user, two
 * attempt counters, a status and a set of timestamps. Required columns must be filled before
 * insert. The optional timestamps, message and related document number may stay null.
 */
using System.Data.Entity.ModelConfiguration;
using System.ComponentModel.DataAnnotations.Schema;
using Torlenex.JTLWawi.JtlWawi1_0.Entities;



namespace Torlenex.JTLWawi.JtlWawi1_0.Maps
{
    public class Amazon_IduUploadQueueConfiguration : EntityTypeConfiguration<Amazon_IduUploadQueue>
    {
        public Amazon_IduUploadQueueConfiguration()
            :this("Amazon")
        {
        }
		

        public Amazon_IduUploadQueueConfiguration(string schema)
        {
            ToTable(schema +  ".tIduUploadQueue");
            HasKey(x => x.IduUploadQueueId);
            Property(x => x.IduUploadQueueId).HasColumnName("kIduUploadQueue").IsRequired().HasColumnType("int").HasDatabaseGeneratedOption(DatabaseGeneratedOption.Identity);
			Property(x => x.BelegId).HasColumnName("kBeleg").IsRequired().HasColumnType("int");
			Property(x => x.Belegtyp).HasColumnName("nBelegtyp").IsRequired().HasColumnType("tinyint");
			Property(x => x.OrderId).HasColumnName("cOrderId").IsRequired().HasColumnType("nvarchar").HasMaxLength(30);
			Property(x => x.Belegnummer).HasColumnName("cBelegnummer").IsRequired().HasColumnType("nvarchar").HasMaxLength(50);
			Property(x => x.UserId).HasColumnName("kUser").IsRequired().HasColumnType("int");
			// Both counters are required int columns, so a stored row can never hold null in them.
			Property(x => x.AusgabeVersuche).HasColumnName("nAusgabeVersuche").IsRequired().HasColumnType("int");
			Property(x => x.UploadVersuche).HasColumnName("nUploadVersuche").IsRequired().HasColumnType("int");
			Property(x => x.Status).HasColumnName("nStatus").IsRequired().HasColumnType("tinyint");
			// These columns use datetime2 rather than datetime, so they accept dates back to year
			// 0001 and finer fractions of a second. DateTime.MinValue fits here but would overflow
			// a datetime column.
			Property(x => x.ErstelltUtc).HasColumnName("dErstelltUtc").IsRequired().HasColumnType("datetime2");
			Property(x => x.Belegdatum).HasColumnName("dBelegdatum").IsRequired().HasColumnType("datetime2");
			Property(x => x.AusgabeGestartetUtc).HasColumnName("dAusgabeGestartetUtc").IsOptional().HasColumnType("datetime2"); 
			Property(x => x.AusgabeBeendetUtc).HasColumnName("dAusgabeBeendetUtc").IsOptional().HasColumnType("datetime2"); 
			Property(x => x.UploadErfolgtUtc).HasColumnName("dUploadErfolgtUtc").IsOptional().HasColumnType("datetime2"); 
			// Meldung may hold up to 4000 characters, the largest fixed nvarchar length in SQL
			// Server.
			Property(x => x.Meldung).HasColumnName("cMeldung").IsOptional().HasColumnType("nvarchar").HasMaxLength(4000); 
			Property(x => x.Bezugsbelegnummer).HasColumnName("cBezugsbelegnummer").IsOptional().HasColumnType("nvarchar").HasMaxLength(50); 
        }
    }
}
