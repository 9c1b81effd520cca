/*
 * Maps the queue entity onto the tQueue table in a given schema for Entity Framework 6, and gives
 * each property its column name, SQL type, nullability and length. The parameterless constructor
 * passes "FulfillmentNetwork" to the schema constructor, so both constructors run the same
 * mapping. The schema string is joined to the table name with a dot, and EF splits the result into
 * schema and table.
 */
namespace Torlenex.JTLWawi.JtlWawi1_0.Maps
{
    using System.ComponentModel.DataAnnotations.Schema;
    using System.Data.Entity.ModelConfiguration;
    using Torlenex.JTLWawi.JtlWawi1_0.Entities;

    public class FulfillmentNetwork_QueueConfiguration : EntityTypeConfiguration<FulfillmentNetwork_Queue>
    {
        public FulfillmentNetwork_QueueConfiguration()
            : this("FulfillmentNetwork")
        {

        }

        public FulfillmentNetwork_QueueConfiguration(string schema)
        {
            ToTable(schema + ".tQueue");
            HasKey(x => x.QueueId);

            // QueueId is the only key. With Identity set, EF leaves it out of inserts and reads
            // the database-generated value back into the entity.
            Property(x => x.QueueId).HasColumnName(@"kQueue").IsRequired().HasColumnType("int").HasDatabaseGeneratedOption(DatabaseGeneratedOption.Identity);
            Property(x => x.ModificationDate).HasColumnName(@"dModificationDate").IsRequired().HasColumnType("datetimeoffset");
            Property(x => x.CreatedAt).HasColumnName(@"dCreatedAt").IsRequired().HasColumnType("datetimeoffset");
            Property(x => x.ProcessedAt).HasColumnName(@"dProcessedAt").IsOptional().HasColumnType("datetimeoffset");
            Property(x => x.SessionId).HasColumnName(@"cSessionId").IsOptional().HasColumnType("varchar").IsUnicode(false).HasMaxLength(255);
            Property(x => x.RequestId).HasColumnName(@"cRequestId").IsOptional().HasColumnType("varchar").IsUnicode(false).HasMaxLength(255);
            // Each of the five tinyint columns below holds 0 to 255, so the properties mapped to
            // them must fit in a byte.
            Property(x => x.Type).HasColumnName(@"nType").IsRequired().HasColumnType("tinyint");
            Property(x => x.State).HasColumnName(@"nState").IsRequired().HasColumnType("tinyint");
            Property(x => x.Role).HasColumnName(@"nRole").IsRequired().HasColumnType("tinyint");
            Property(x => x.Target).HasColumnName(@"nTarget").IsRequired().HasColumnType("tinyint");
            Property(x => x.Event).HasColumnName(@"nEvent").IsRequired().HasColumnType("tinyint");
            // Neither cData nor cErrorMessage sets a max length, so the model puts no length limit
            // on them. Of the two, only cData must be non-null.
            Property(x => x.Data).HasColumnName(@"cData").IsRequired().HasColumnType("varchar").IsUnicode(false);
            Property(x => x.ErrorMessage).HasColumnName(@"cErrorMessage").IsOptional().HasColumnType("varchar").IsUnicode(false);
            Property(x => x.Priority).HasColumnName(@"nPriority").IsRequired().HasColumnType("int");
        }
    }
}
