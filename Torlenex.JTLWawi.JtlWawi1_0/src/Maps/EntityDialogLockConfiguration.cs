/*
 * Maps the EntityDialogLock entity onto the tEntityDialogLock table for Entity Framework 6. The
 * mapping gives a generated identity key, the entity id, dialog name, user, process id and host
 * name, a datetimeoffset expiry, a rowversion token and two optional fields. The parameterless
 * constructor supplies the "dbo" schema to the constructor that does the mapping.
 */
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using System.Data.Entity.ModelConfiguration;
using Torlenex.JTLWawi.JtlWawi1_0.Entities;

namespace Torlenex.JTLWawi.JtlWawi1_0.Maps
{
    public class EntityDialogLockConfiguration : EntityTypeConfiguration<EntityDialogLock>
    {
        public EntityDialogLockConfiguration()
            : this("dbo")
        {
        }

        public EntityDialogLockConfiguration(string schema)
        {
            // The result is "<schema>.tEntityDialogLock", with the schema used as given.
            ToTable(schema + ".tEntityDialogLock");
			// Identity key: the database assigns it on insert and EF reads it back.
			HasKey(x => x.EntityDialogLockId);

            // Properties
            Property(x => x.EntityDialogLockId)
                .HasColumnName(@"kEntityDialogLock")
                .IsRequired()
                .HasColumnType("int")
                .HasDatabaseGeneratedOption(DatabaseGeneratedOption.Identity);

            Property(x => x.EntityId)
                .HasColumnName(@"kEntity")
                .IsRequired()
                .HasColumnType("int");

            // DialogName is non-Unicode varchar(300); HostName below is varchar(255).
            Property(x => x.DialogName)
                .HasColumnName(@"cDialogName")
                .IsRequired()
                .IsUnicode(false)
                .HasColumnType("varchar")
                .HasMaxLength(300);

            Property(x => x.BenutzerId)
                .HasColumnName(@"kBenutzer")
                .IsRequired()
                .HasColumnType("int");

            Property(x => x.ProcessId)
                .HasColumnName(@"nProcessId")
                .IsRequired()
                .HasColumnType("int");

            Property(x => x.HostName)
                .HasColumnName(@"cHostName")
                .IsRequired()
                .IsUnicode(false)
                .HasColumnType("varchar")
                .HasMaxLength(255);

            // datetimeoffset stores the expiry together with its UTC offset.
            Property(x => x.Expire)
                .HasColumnName(@"dExpire")
                .IsRequired()
                .HasColumnType("datetimeoffset");

            // The 8-byte rowversion is a concurrency token: an UPDATE or DELETE whose original
            // value no longer matches affects no row, and SaveChanges throws
            // DbUpdateConcurrencyException.
            Property(x => x.Rowversion)
                .HasColumnName(@"bRowversion")
                .IsRequired()
                .IsFixedLength()
                .HasColumnType("timestamp")
                .HasMaxLength(8)
                .IsRowVersion()
                .HasDatabaseGeneratedOption(DatabaseGeneratedOption.Computed);

            // Nullable int; a lock row may have no value here.
            Property(x => x.EntityDialogLockReleasedId)
                .HasColumnName(@"kEntityDialogLockReleased")
                .IsOptional()
                .HasColumnType("int");

            // nvarchar with no length set, so the model enforces no length limit on Info, and it
            // may be null.
            Property(x => x.Info)
                .HasColumnName(@"cInfo")
                .IsOptional()
                .HasColumnType("nvarchar");
        }
    }
}
