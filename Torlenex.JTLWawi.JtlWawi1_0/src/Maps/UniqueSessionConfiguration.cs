/*
 * Maps UniqueSession to tUniqueSession. Each row holds a session's context, its last callback
 * time, and optional info and computer name. A rowversion lets Entity Framework 6 detect
 * concurrent changes to the same session row.
 */
using Torlenex.JTLWawi.JtlWawi1_0.Entities;
using System.Data.Entity.Infrastructure.Annotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace Torlenex.JTLWawi.JtlWawi1_0.Maps
{
    public class UniqueSessionConfiguration : System.Data.Entity.ModelConfiguration.EntityTypeConfiguration<UniqueSession>
    {
        public UniqueSessionConfiguration()
            : this("dbo")
        {
        }

        public UniqueSessionConfiguration(string schema)
        {
            ToTable(schema + ".tUniqueSession");
            HasKey(x => x.SessionId); 

            Property(x => x.SessionId).HasColumnName("kSession").IsRequired().HasColumnType("int").HasDatabaseGeneratedOption(System.ComponentModel.DataAnnotations.Schema.DatabaseGeneratedOption.Identity);
            // cContext, cInfo and cRechnername hold at most 50, 100 and 64 characters; only
            // cContext is required.
            Property(x => x.Context).HasColumnName("cContext").IsRequired().HasColumnType("nvarchar").HasMaxLength(50);
            Property(x => x.LastCallback).HasColumnName("dLastCallback").IsRequired().HasColumnType("datetime");
            Property(x => x.Info).HasColumnName("cInfo").IsOptional().HasColumnType("nvarchar").HasMaxLength(100);
            // IsRowVersion makes bRowversion a concurrency token. Updates and deletes put its old
            // value in the WHERE clause, so if another writer changed the row first, no row
            // matches and SaveChanges throws a DbUpdateConcurrencyException. Computed makes Entity
            // Framework read the new 8-byte value back after each write.
            Property(x => x.Rowversion).HasColumnName("bRowversion").IsRequired().IsFixedLength().HasColumnType("timestamp").HasMaxLength(8).IsRowVersion().HasDatabaseGeneratedOption(System.ComponentModel.DataAnnotations.Schema.DatabaseGeneratedOption.Computed);
            Property(x => x.Rechnername).HasColumnName("cRechnername").IsOptional().HasColumnType("nvarchar").HasMaxLength(64);
        }
    }
}
