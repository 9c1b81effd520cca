/*
 * Maps WmsVersandLock to its dbo-schema table for Entity Framework 6. Each row has an identity key
 * and required pick-list, order and user references, optional sort and date columns, and a row
 * version for optimistic concurrency.
 */
using System.Data.Entity.ModelConfiguration;
using System.ComponentModel.DataAnnotations.Schema;
using Torlenex.JTLWawi.JtlWawi1_0.Entities;

namespace Torlenex.JTLWawi.JtlWawi1_0.Maps
{
    
    public class WmsVersandLockConfiguration : EntityTypeConfiguration<WmsVersandLock>
    {
        /// <summary>
        /// By default the table resolves to "dbo.tWMSVersandLock".
        /// </summary>
        public WmsVersandLockConfiguration()
            : this("dbo")
        {
        }
 
        public WmsVersandLockConfiguration(string schema)
        {
            ToTable(schema +".tWMSVersandLock");
            HasKey(x => x.WmsVersandLockId);
            // The identity key is generated by SQL Server and read back after insert.
            Property(x => x.WmsVersandLockId).HasColumnName(@"kWMSVersandLock").IsRequired().HasColumnType("int").HasDatabaseGeneratedOption(DatabaseGeneratedOption.Identity);
            Property(x => x.PicklisteId).HasColumnName(@"kPickliste").IsRequired().HasColumnType("int");
            Property(x => x.BestellungId).HasColumnName(@"kBestellung").IsRequired().HasColumnType("int");
            // Optional, so rows without a sort value store NULL.
            Property(x => x.Sort).HasColumnName(@"nSort").IsOptional().HasColumnType("int");
            Property(x => x.BenutzerId).HasColumnName(@"kBenutzer").IsRequired().HasColumnType("int");
            Property(x => x.Datum).HasColumnName(@"dDatum").IsOptional().HasColumnType("datetime");
            // EF checks this token on update and delete and throws DbUpdateConcurrencyException if
            // the row changed since it was loaded.
            Property(x => x.Rowversion).HasColumnName(@"bRowversion").IsRequired().IsFixedLength().HasColumnType("timestamp").HasMaxLength(8).IsRowVersion().HasDatabaseGeneratedOption(DatabaseGeneratedOption.Computed);
        }
    }

}
