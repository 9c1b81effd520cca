/*
 * Entity Framework fluent configurations map five entity types to three tables and two views, each
 * in one database schema that defaults to "FulfillmentNetwork". Each class's parameterless
 * constructor passes that default to the constructor that takes a schema name. That constructor
 * builds a "schema.name" string for ToTable, declares the key and sets each column's name, SQL
 * type, length and nullability. The two table-backed classes that declare relationships also tie
 * their foreign key properties to required navigation properties, so the related entities expose
 * collections back to them.
 */
using System.Data.Entity.ModelConfiguration;
using System.ComponentModel.DataAnnotations.Schema;

namespace Torlenex.JTLWawi.JtlWawi1_0.Maps
{
    // tVorgang_FulfillmentLog
    public class FulfillmentNetwork_VorgangFulfillmentLogConfiguration : EntityTypeConfiguration<Entities.FulfillmentNetwork_VorgangFulfillmentLog>
    {
        /// <summary>
        /// The default schema is joined to the table name with a dot, so this overload maps to
        /// "FulfillmentNetwork.tVorgang_FulfillmentLog".
        /// </summary>
        public FulfillmentNetwork_VorgangFulfillmentLogConfiguration() : this("FulfillmentNetwork")
        {
        }

        public FulfillmentNetwork_VorgangFulfillmentLogConfiguration(string schema)
        {
            ToTable(schema + ".tVorgang_FulfillmentLog");
            HasKey(x => x.VorgangFulfillmentLogId);

            // Identity means the database assigns kVorgang_FulfillmentLog on insert, and Entity
            // Framework reads the new value back into the property after saving, so callers leave
            // it unset.
            Property(x => x.VorgangFulfillmentLogId).HasColumnName(@"kVorgang_FulfillmentLog").IsRequired().HasColumnType("int").HasDatabaseGeneratedOption(DatabaseGeneratedOption.Identity);
            // kVorgang and kFulfillmentLog are mapped as required int columns only; this class
            // declares no navigation properties or relationships for them.
            Property(x => x.VorgangId).HasColumnName(@"kVorgang").IsRequired().HasColumnType("int");
            Property(x => x.FulfillmentLogId).HasColumnName(@"kFulfillmentLog").IsRequired().HasColumnType("int");
        }
    }
    // tVorgang_Queue
    public class FulfillmentNetwork_VorgangQueueConfiguration : EntityTypeConfiguration<Entities.FulfillmentNetwork_VorgangQueue>
    {
        public FulfillmentNetwork_VorgangQueueConfiguration() : this("FulfillmentNetwork")
        {
        }

        public FulfillmentNetwork_VorgangQueueConfiguration(string schema)
        {
            ToTable(schema + ".tVorgang_Queue");
            HasKey(x => x.VorgangQueueId);

            // As with the fulfillment log link, the key is database-generated, while kVorgang and
            // kQueue must be supplied and may not be null.
            Property(x => x.VorgangQueueId).HasColumnName(@"kVorgang_queue").IsRequired().HasColumnType("int").HasDatabaseGeneratedOption(DatabaseGeneratedOption.Identity);
            Property(x => x.VorgangId).HasColumnName(@"kVorgang").IsRequired().HasColumnType("int");
            Property(x => x.QueueId).HasColumnName(@"kQueue").IsRequired().HasColumnType("int");
            // HasRequired with WithMany makes each queue link point to exactly one queue through
            // QueueId, and lets the queue list all of its links in
            // FulfillmentNetwork_VorgangQueues.
            HasRequired(a => a.FulfillmentNetwork_Queue).WithMany(b => b.FulfillmentNetwork_VorgangQueues).HasForeignKey(c => c.QueueId);
            // The same one-to-many pattern ties each link to its Vorgang through VorgangId, so a
            // Vorgang can sit in several queues.
            HasRequired(a => a.FulfillmentNetwork_Vorgang).WithMany(b => b.FulfillmentNetwork_VorgangQueues).HasForeignKey(c => c.VorgangId);
        }
    }
    // tVorgangType
    public class FulfillmentNetwork_VorgangTypeConfiguration : EntityTypeConfiguration<Entities.FulfillmentNetwork_VorgangType>
    {
        public FulfillmentNetwork_VorgangTypeConfiguration() : this("FulfillmentNetwork")
        {
        }

        public FulfillmentNetwork_VorgangTypeConfiguration(string schema)
        {
            ToTable(schema + ".tVorgangType");
            HasKey(x => x.VorgangTypeId);
            // Unlike the keys above, DatabaseGeneratedOption.None means the application must set
            // kVorgangType before inserting a row.
            Property(x => x.VorgangTypeId).HasColumnName("kVorgangType").IsRequired().HasDatabaseGeneratedOption(DatabaseGeneratedOption.None).HasColumnType("int");
            // IsUnicode(false) with varchar keeps cId to single-byte text of at most 128
            // characters.
            Property(x => x.Id).HasColumnName(@"cId").IsRequired().HasColumnType("varchar").HasMaxLength(128).IsUnicode(false);
            Property(x => x.UserTypeId).HasColumnName(@"kUserType").IsRequired().HasColumnType("int");
            Property(x => x.ScopeTypeId).HasColumnName(@"kScopeType").IsRequired().HasColumnType("int");
            Property(x => x.WawiKeyType).HasColumnName(@"cWawiKeyType").IsRequired().HasColumnType("varchar").HasMaxLength(64).IsUnicode(false);
            Property(x => x.FfnKeyType).HasColumnName(@"cFfnKeyType").IsRequired().HasColumnType("varchar").HasMaxLength(64).IsUnicode(false);
            // Each Vorgang type must reference one scope type and one user type; both expose the
            // types that use them as FulfillmentNetwork_VorgangTypes.
            HasRequired(a => a.FulfillmentNetwork_ScopeType).WithMany(b => b.FulfillmentNetwork_VorgangTypes).HasForeignKey(c => c.ScopeTypeId);
            HasRequired(a => a.FulfillmentNetwork_UserType).WithMany(b => b.FulfillmentNetwork_VorgangTypes).HasForeignKey(c => c.UserTypeId);
        }
    }
    // vVorgang
    public class FulfillmentNetwork_VorgangViewConfiguration : EntityTypeConfiguration<Entities.FulfillmentNetwork_VorgangView>
    {
        public FulfillmentNetwork_VorgangViewConfiguration() : this("FulfillmentNetwork")
        {
        }

        public FulfillmentNetwork_VorgangViewConfiguration(string schema)
        {
            ToTable(schema + ".vVorgang");
            // A composite key is declared for this view. Two rows with the same kVorgang but
            // different kVorgangType, such as 7/1 and 7/2, become separate entities.
            HasKey(x => new { x.VorgangId, VorgangTypeId1 = x.VorgangTypeId1});

            Property(x => x.VorgangId).HasColumnName(@"kVorgang").IsRequired().HasColumnType("int");
            // The integer kVorgangType goes into VorgangTypeId1, while VorgangTypeId below holds
            // the string column cVorgangTypeId.
            Property(x => x.VorgangTypeId1).HasColumnName(@"kVorgangType").IsRequired().HasColumnType("int");
            Property(x => x.VorgangTypeId).HasColumnName(@"cVorgangTypeId").IsOptional().HasColumnType("varchar").HasMaxLength(128).IsUnicode(false);
            // Every column after the key is optional, so the matching properties must accept null.
            Property(x => x.ScopeTypeId).HasColumnName(@"kScopeType").IsOptional().HasColumnType("int");
            Property(x => x.ScopeId).HasColumnName(@"cScopeId").IsOptional().HasColumnType("varchar").HasMaxLength(64).IsUnicode(false);
            Property(x => x.UserTypeId).HasColumnName(@"kUserType").IsOptional().HasColumnType("int");
            Property(x => x.UserId).HasColumnName(@"cUserId").IsOptional().HasColumnType("varchar").HasMaxLength(64).IsUnicode(false);
            Property(x => x.FfnKey).HasColumnName(@"cFfnKey").IsOptional().HasColumnType("varchar").HasMaxLength(64).IsUnicode(false);
            Property(x => x.WawiKeyId).HasColumnName(@"kWawiKey").IsOptional().HasColumnType("int");
            Property(x => x.WawiNumber).HasColumnName(@"cWawiNumber").IsOptional().HasColumnType("nvarchar").HasMaxLength(128);
            Property(x => x.LieferantId).HasColumnName(@"kLieferant").IsOptional().HasColumnType("int");
            Property(x => x.LieferscheinId).HasColumnName(@"kLieferschein").IsOptional().HasColumnType("int");
            Property(x => x.ArtikelHistoryId).HasColumnName(@"kArtikelHistory").IsOptional().HasColumnType("int");
            Property(x => x.WarenlagerId).HasColumnName(@"kWarenlager").IsOptional().HasColumnType("int");
            Property(x => x.AuftragId).HasColumnName(@"kAuftrag").IsOptional().HasColumnType("int");
            Property(x => x.LieferantenBestellungId).HasColumnName(@"kLieferantenBestellung").IsOptional().HasColumnType("int");
            Property(x => x.FulfillmentAuftragId).HasColumnName(@"kFulfillmentAuftrag").IsOptional().HasColumnType("int");
            Property(x => x.ArtikelId).HasColumnName(@"kArtikel").IsOptional().HasColumnType("int");
            Property(x => x.KundeId).HasColumnName(@"kKunde").IsOptional().HasColumnType("int");
            // datetimeoffset keeps the time zone offset along with the timestamp.
            Property(x => x.UpdatedAt).HasColumnName(@"dUpdatedAt").IsOptional().HasColumnType("datetimeoffset");
            Property(x => x.ErrorSince).HasColumnName(@"dErrorSince").IsOptional().HasColumnType("datetimeoffset");
            Property(x => x.ErrorCount).HasColumnName(@"nErrorCount").IsOptional().HasColumnType("int");
            // No maximum length is set for cComment, unlike the other string columns in this view.
            Property(x => x.Comment).HasColumnName(@"cComment").IsOptional().HasColumnType("varchar").IsUnicode(false);
        }
    }

    // vWarehouseMerchant
    public class FulfillmentNetwork_WarehouseMerchantViewConfiguration : EntityTypeConfiguration<Entities.FulfillmentNetwork_WarehouseMerchantView>
    {
        public FulfillmentNetwork_WarehouseMerchantViewConfiguration() : this("FulfillmentNetwork")
        {
        }

        public FulfillmentNetwork_WarehouseMerchantViewConfiguration(string schema)
        {
            ToTable(schema + ".vWarehouseMerchant");
            // All three columns together identify a row. Rows that match on Pk, WarehouseKey and
            // MerchantKey resolve to the same tracked entity even if MerchantId differs.
            HasKey(x => new { x.Pk, x.WarehouseKey, x.MerchantKey });

            Property(x => x.Pk).HasColumnName("Pk").IsRequired().HasColumnType("int");
            Property(x => x.WarehouseKey).HasColumnName("WarehouseKey").IsRequired().HasColumnType("int");
            // MerchantId is the only optional column here and is stored as nvarchar, so it can
            // hold Unicode text.
            Property(x => x.MerchantId).HasColumnName("MerchantId").IsOptional().HasColumnType("nvarchar").HasMaxLength(64);
            Property(x => x.MerchantKey).HasColumnName("MerchantKey").IsRequired().HasColumnType("int");
        }
    }
}
