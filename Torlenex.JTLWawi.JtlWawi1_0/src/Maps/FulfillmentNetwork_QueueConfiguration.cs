/*
 * Maps the queue entity onto the tQueue table of a schema, which defaults to FulfillmentNetwork,
 * with kQueue as a database-generated identity key. The column names carry a prefix that the
 * property names drop, so every property needs an explicit HasColumnName.
 */
using Torlenex.JTLWawi.JtlWawi1_0.Entities;
using System.Data.Entity.ModelConfiguration;

namespace Torlenex.JTLWawi.JtlWawi1_0.Maps
{
    public class FulfillmentNetwork_QueueConfiguration : EntityTypeConfiguration<FulfillmentNetwork_Queue>
    {
        public FulfillmentNetwork_QueueConfiguration() : this("FulfillmentNetwork")
        {
        }

        public FulfillmentNetwork_QueueConfiguration(string schema)
        {
            ToTable(schema + ".tQueue");
            // Single-column key, unlike the composite keys of the view mappings.
            HasKey(x => x.QueueId);

            // Identity means the database assigns kQueue on insert. EF leaves it out of the INSERT
            // and reads the new value back after SaveChanges, so any value set beforehand is not
            // stored.
            Property(x => x.QueueId).HasColumnName("kQueue").IsRequired().HasColumnType("int").HasDatabaseGeneratedOption(System.ComponentModel.DataAnnotations.Schema.DatabaseGeneratedOption.Identity);
            // The three dates use datetimeoffset, so the stored values keep their offset;
            // ProcessedAt is the only nullable one.
            Property(x => x.ModificationDate).HasColumnName("dModificationDate").IsRequired().HasColumnType("datetimeoffset");
            Property(x => x.CreatedAt).HasColumnName("dCreatedAt").IsRequired().HasColumnType("datetimeoffset");
            Property(x => x.ProcessedAt).HasColumnName("dProcessedAt").IsOptional().HasColumnType("datetimeoffset");
            Property(x => x.SessionId).HasColumnName("cSessionId").IsOptional().HasColumnType("nvarchar").HasMaxLength(255);
            Property(x => x.RequestId).HasColumnName("cRequestId").IsOptional().HasColumnType("nvarchar").HasMaxLength(255);
            // These five tinyint columns hold byte-sized values, so the entity properties must be
            // byte, or an enum based on byte, for the model to build.
            Property(x => x.Type).HasColumnName("nType").IsRequired().HasColumnType("tinyint");
            Property(x => x.State).HasColumnName("nState").IsRequired().HasColumnType("tinyint");
            Property(x => x.Role).HasColumnName("nRole").IsRequired().HasColumnType("tinyint");
            Property(x => x.Target).HasColumnName("nTarget").IsRequired().HasColumnType("tinyint");
            Property(x => x.Event).HasColumnName("nEvent").IsRequired().HasColumnType("tinyint");
            // Data is required but has no HasMaxLength, so the model sets no length limit on it.
            Property(x => x.Data).HasColumnName("cData").IsRequired().HasColumnType("nvarchar");
            Property(x => x.ErrorMessage).HasColumnName("cErrorMessage").IsOptional().HasColumnType("nvarchar");
            Property(x => x.Priority).HasColumnName("nPriority").IsRequired().HasColumnType("int");
            // Owner is capped at four characters.
            Property(x => x.Owner).HasColumnName("cOwner").IsOptional().HasColumnType("nvarchar").HasMaxLength(4);
            Property(x => x.FfnId).HasColumnName("cFfnId").IsOptional().HasColumnType("nvarchar").HasMaxLength(255);
        }
    }
}
