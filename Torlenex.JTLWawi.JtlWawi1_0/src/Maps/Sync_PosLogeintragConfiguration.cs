/*
 * Maps the POS log entry entity onto tPosLogeintrag and links each entry to its SyncLogsitzung
 * through a required foreign key. Besides the fields it shares with the other log tables, it
 * stores a Json text, an optional sub-shop id and an optional limit. It has no extended message
 * column.
 */
using Torlenex.JTLWawi.JtlWawi1_0.Entities;
using System.ComponentModel.DataAnnotations.Schema;
using System.Data.Entity.ModelConfiguration;

namespace Torlenex.JTLWawi.JtlWawi1_0.Maps
{
    public class Sync_PosLogeintragConfiguration : EntityTypeConfiguration<Sync_PosLogeintrag>
    {
        public Sync_PosLogeintragConfiguration()
            : this("Sync")
        {
        }

        public Sync_PosLogeintragConfiguration(string schema)
        {
            ToTable(schema + ".tPosLogeintrag");
            HasKey(x => x.PosLogeintragId);

            // Properties
            Property(x => x.PosLogeintragId)
                .HasColumnName(@"kPosLogeintrag")
                .IsRequired()
                .HasColumnType("int")
                .HasDatabaseGeneratedOption(DatabaseGeneratedOption.Identity);

            Property(x => x.SyncLogsitzungId)
                .HasColumnName(@"kSyncLogsitzung")
                .IsRequired()
                .HasColumnType("int");

            Property(x => x.Zeitpunkt)
                .HasColumnName(@"dZeitpunkt")
                .IsRequired()
                .HasColumnType("datetime");

            Property(x => x.Schweregrad)
                .HasColumnName(@"nSchweregrad")
                .IsRequired()
                .HasColumnType("tinyint");

            // No length is set for Json, so unlike Meldung's 2048 cap, EF validation does not
            // check its size.
            Property(x => x.Json)
                .HasColumnName(@"cJson")
                .IsOptional()
                .HasColumnType("nvarchar");

            Property(x => x.ShopId)
                .HasColumnName(@"kShop")
                .IsOptional()
                .HasColumnType("int");

            // ShopSubshopId is optional on its own terms: nothing in this mapping requires a shop
            // to be set when a sub-shop is.
            Property(x => x.ShopSubshopId)
                .HasColumnName(@"kShopSubshop")
                .IsOptional()
                .HasColumnType("int");

            Property(x => x.Meldung)
                .HasColumnName(@"cMeldung")
                .IsOptional()
                .HasColumnType("nvarchar")
                .HasMaxLength(2048);

            // Because Limit is optional, the mapped property must be nullable, and null is stored
            // as NULL in nLimit.
            Property(x => x.Limit)
                .HasColumnName(@"nLimit")
                .IsOptional()
                .HasColumnType("int");

            // CallType is a required tinyint with values from 0 to 255. A byte left unset in the
            // object is saved as 0 rather than rejected.
            Property(x => x.CallType)
                .HasColumnName(@"nCallType")
                .IsRequired()
                .HasColumnType("tinyint");

            // Relationships
            HasRequired(a => a.Sync_SyncLogsitzung)
                .WithMany(b => b.Sync_PosLogeintrags)
                .HasForeignKey(c => c.SyncLogsitzungId);
        }
    }
}
