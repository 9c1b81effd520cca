/*
 * Maps Rechnung_RechnungPositionFile onto tRechnungPositionFile, which attaches a stored file to
 * an invoice position. Each row carries three required foreign keys (to the file, the invoice and
 * the position), plus a required user id and an optional file name. The constructor links the
 * three keys to navigations whose collections list the attached rows.
 */
using System.ComponentModel.DataAnnotations.Schema;
using System.Data.Entity.ModelConfiguration;
using Torlenex.JTLWawi.JtlWawi1_0.Entities;

namespace Torlenex.JTLWawi.JtlWawi1_0.Maps
{
    public class Rechnung_RechnungPositionFileConfiguration : EntityTypeConfiguration<Rechnung_RechnungPositionFile>
    {

        #region Construction.

        public Rechnung_RechnungPositionFileConfiguration()
            : this("Rechnung")
        {
        }

        /// <summary>
        /// The key kRechnungPositionFile is an identity column assigned by the database on insert.
        /// </summary>
        public Rechnung_RechnungPositionFileConfiguration(string schema)
        {
            // table and schema
            ToTable(schema + "." + "tRechnungPositionFile");


            // keys 
            HasKey(x => x.RechnungPositionFileId);


            // properties
            Property(x => x.RechnungPositionFileId).HasColumnName(@"kRechnungPositionFile").IsRequired().HasColumnType("int").HasDatabaseGeneratedOption(DatabaseGeneratedOption.Identity);
            Property(x => x.RechnungPositionId).HasColumnName(@"kRechnungPosition").IsRequired().HasColumnType("int");
            Property(x => x.RechnungId).HasColumnName(@"kRechnung").IsRequired().HasColumnType("int");
            Property(x => x.FileId).HasColumnName(@"kFile").IsRequired().HasColumnType("int");
            // BenutzerId is required but has no navigation in this configuration.
            Property(x => x.BenutzerId).HasColumnName(@"kBenutzer").IsRequired().HasColumnType("int");
            Property(x => x.Filename).HasColumnName(@"cFilename").IsOptional().HasColumnType("nvarchar").HasMaxLength(255);
            // Concurrency token: an update or delete of a row changed since loading fails.
            Property(x => x.Rowversion).HasColumnName(@"bRowversion").IsRequired().IsFixedLength().HasColumnType("timestamp").HasMaxLength(8).IsRowVersion().HasDatabaseGeneratedOption(DatabaseGeneratedOption.Computed);


            // relationships
            this.HasRequired(a => a.File).WithMany(b => b.Rechnung_RechnungPositionFiles).HasForeignKey(c => c.FileId);
            // The invoice and the position are each referenced through their own required key, so
            // a row needs valid values for both RechnungId and RechnungPositionId.
            this.HasRequired(a => a.Rechnung_Rechnung).WithMany(b => b.Rechnung_RechnungPositionFiles).HasForeignKey(c => c.RechnungId);
            // The position exposes its attachments through Rechnung_RechnungPositionFiles, so one
            // position can hold many files.
            this.HasRequired(a => a.Rechnung_RechnungPosition).WithMany(b => b.Rechnung_RechnungPositionFiles).HasForeignKey(c => c.RechnungPositionId);
        }

        #endregion

    }

}
