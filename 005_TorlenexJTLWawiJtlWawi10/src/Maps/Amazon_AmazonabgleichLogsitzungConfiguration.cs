/*
 * Maps the log-session entity onto the tAmazonabgleichLogsitzung table in the schema the caller
 * passes, or "Amazon" by default. The parameterless constructor only forwards to the schema
 * constructor. That constructor names the table as schema plus "." plus table name, sets the key,
 * and fixes each property's column name, SQL type, nullability and length. The settings take
 * effect only once an instance is added to a DbModelBuilder's configurations.
 */
using System.Data.Entity.ModelConfiguration;
using System.ComponentModel.DataAnnotations.Schema;
using Torlenex.JTLWawi.JtlWawi1_0.Entities;



namespace Torlenex.JTLWawi.JtlWawi1_0.Maps
{
    public class Amazon_AmazonabgleichLogsitzungConfiguration : EntityTypeConfiguration<Amazon_AmazonabgleichLogsitzung>
    {
        public Amazon_AmazonabgleichLogsitzungConfiguration()
            :this("Amazon")
        {
        }
		

        public Amazon_AmazonabgleichLogsitzungConfiguration(string schema)
        {
            // With the default schema this maps to Amazon.tAmazonabgleichLogsitzung.
            ToTable(schema +  ".tAmazonabgleichLogsitzung");
            HasKey(x => x.AmazonabgleichLogsitzungId);
            // As an identity column, the database assigns the key on insert and EF reads it back
            // into the entity, so a value set before saving is not written.
            Property(x => x.AmazonabgleichLogsitzungId).HasColumnName("kAmazonabgleichLogsitzung").IsRequired().HasColumnType("int").HasDatabaseGeneratedOption(DatabaseGeneratedOption.Identity);
			Property(x => x.Typ).HasColumnName("nTyp").IsRequired().HasColumnType("int");
			Property(x => x.BenutzerId).HasColumnName("kBenutzer").IsRequired().HasColumnType("int");
			Property(x => x.Rechnername).HasColumnName("cRechnername").IsRequired().HasColumnType("nvarchar").HasMaxLength(64);
			Property(x => x.Start).HasColumnName("dStart").IsRequired().HasColumnType("datetime"); 
			Property(x => x.Ende).HasColumnName("dEnde").IsOptional().HasColumnType("datetime"); 
			// tinyint holds only 0 to 255, so any status stored here must fit that range.
			Property(x => x.Status).HasColumnName("nStatus").IsOptional().HasColumnType("tinyint"); 
			Property(x => x.StatusMeldung).HasColumnName("cStatusMeldung").IsOptional().HasColumnType("nvarchar").HasMaxLength(2048); 
			// As a row-version token, this 8-byte timestamp goes into the WHERE clause of updates
			// and deletes. If another writer changed the row in the meantime, nothing matches and
			// SaveChanges throws a concurrency exception. Being computed, it is never written by
			// EF and is re-read after each save.
			Property(x => x.Rowversion).HasColumnName("bRowversion").IsRequired().IsFixedLength().HasColumnType("timestamp").HasMaxLength(8).IsRowVersion().HasDatabaseGeneratedOption(DatabaseGeneratedOption.Computed);

        }
    }
}
