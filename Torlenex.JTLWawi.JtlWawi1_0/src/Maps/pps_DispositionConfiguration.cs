/*
 * Maps the pps_Disposition entity onto the tDisposition table through Entity Framework fluent
 * configuration, fixing each property's column name, SQL type, nullability and decimal precision.
 * It also links each disposition to one production item through ArtikelId, and to many work jobs
 * through a join table.
 */
using System.Data.Entity.ModelConfiguration;
using System.ComponentModel.DataAnnotations.Schema;
using Torlenex.JTLWawi.JtlWawi1_0.Entities;

namespace Torlenex.JTLWawi.JtlWawi1_0.Maps
{
    public class pps_DispositionConfiguration : EntityTypeConfiguration<pps_Disposition>
    {
        /// <summary>
        /// Delegates to the schema overload with "pps", so the default table is pps.tDisposition.
        /// </summary>
        public pps_DispositionConfiguration() : this("pps")
        { }

        /// <summary>
        /// The schema is joined with a dot to the table name, so it applies to tDisposition only,
        /// not to the join table below.
        /// </summary>
        public pps_DispositionConfiguration(string schema)
        {
            //Table & Column Mappings
            this.ToTable(schema + ".tDisposition");
            this.HasKey(x => x.DispositionId);
            // Identity means the database assigns kDisposition on insert, and EF reads the new key
            // back after saving.
            this.Property(x => x.DispositionId).HasColumnName("kDisposition").IsRequired().HasColumnType("int").HasDatabaseGeneratedOption(DatabaseGeneratedOption.Identity);
            this.Property(x => x.ArtikelId).HasColumnName("kArtikel").IsRequired().HasColumnType("int");
            this.Property(x => x.Created).HasColumnName("dCreated").IsRequired().HasColumnType("datetimeoffset");
            // Precision 25 with scale 13 leaves 12 integer digits, so 123456789012.5 fits.
            this.Property(x => x.Quantity).HasColumnName("fQuantity").IsRequired().HasColumnType("decimal").HasPrecision(25, 13);
            this.Property(x => x.Status).HasColumnName("nStatus").IsRequired().HasColumnType("tinyint");
            this.Property(x => x.BenutzerId).HasColumnName("kBenutzer").IsOptional().HasColumnType("int");
            this.Property(x => x.Comment).HasColumnName("cComment").IsOptional().HasColumnType("nvarchar");
            this.Property(x => x.IntendedCompletionDate).HasColumnName("dIntendedCompletionDate").IsOptional().HasColumnType("datetimeoffset");
            this.Property(x => x.ReferenceType).HasColumnName("nReferenceType").IsRequired().HasColumnType("tinyint");
            this.Property(x => x.ReferenceId).HasColumnName("kReference").IsOptional().HasColumnType("int");
            // As a row version, this column is added to the WHERE clause of updates and deletes,
            // so saving a row changed elsewhere raises a concurrency error.
            this.Property(x => x.Rowversion).HasColumnName("bRowversion").IsRequired().HasColumnType("timestamp").IsFixedLength().HasMaxLength(8).IsRowVersion().HasDatabaseGeneratedOption(DatabaseGeneratedOption.Computed);
            this.Property(x => x.ActualQuantity).HasColumnName("fActualQuantity").IsRequired().HasColumnType("decimal").HasPrecision(25,13);
            this.Property(x => x.PlannedQuantity).HasColumnName("fPlannedQuantity").IsRequired().HasColumnType("decimal").HasPrecision(25, 13);

            //Relations
            this.HasRequired(a => a.pps_ProdItem).WithMany(b => b.pps_Dispositions).HasForeignKey(c => c.ArtikelId);
            this.HasMany(t => t.pps_WorkJobs)
                .WithMany(t => t.pps_Dispositions)
                .Map(m =>
                {
                    // The join table is always in the pps schema, whatever schema the constructor
                    // receives; the left key holds the disposition and the right key holds the
                    // work job.
                    m.ToTable("tWorkJobDisposition", "pps");
                    m.MapLeftKey("kDisposition");
                    m.MapRightKey("kWorkJob");
                });
        }
    }
}
