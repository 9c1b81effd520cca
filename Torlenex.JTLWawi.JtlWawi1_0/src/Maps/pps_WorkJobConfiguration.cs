/*
 * Maps the pps_WorkJob entity onto the tWorkJob table for Entity Framework 6 code-first: column
 * names, SQL types, nullability, key generation, a concurrency token and five foreign-key
 * relationships. The parameterless constructor fixes the schema to pps. The other constructor
 * takes any schema and does all the mapping. Each related entity exposes a pps_WorkJobs collection
 * as the inverse side.
 */
using System.ComponentModel.DataAnnotations.Schema;
using System.Data.Entity.ModelConfiguration;
using Torlenex.JTLWawi.JtlWawi1_0.Entities;

namespace Torlenex.JTLWawi.JtlWawi1_0.Maps
{
    public class pps_WorkJobConfiguration : EntityTypeConfiguration<pps_WorkJob>
    {
        /// <summary>
        /// Delegates to the schema constructor, so all mapping calls live in one place.
        /// </summary>
        public pps_WorkJobConfiguration() : this("pps") 
        { 
        }

        public pps_WorkJobConfiguration(string schema) 
        {
            // Schema and table are joined with a dot, so passing "test" targets test.tWorkJob
            // instead of pps.tWorkJob.
            ToTable(schema + ".tWorkJob");
            HasKey(x => x.WorkJobId);
            // Columns
            this.Property(x => x.WorkJobId).HasColumnName("kWorkJob").IsRequired().HasColumnType("int").HasDatabaseGeneratedOption(DatabaseGeneratedOption.Identity);
            this.Property(x => x.SessionId).HasColumnName("kSessionId").IsOptional().HasColumnType("int");
            this.Property(x => x.Created).HasColumnName("dCreated").IsRequired().HasColumnType("datetimeoffset");
            this.Property(x => x.BenutzerId).HasColumnName("kBenutzer").IsRequired().HasColumnType("int");
            this.Property(x => x.Type).HasColumnName("nType").IsRequired().HasColumnType("tinyint");
            this.Property(x => x.BillOfMaterialId).HasColumnName("kBillOfMaterial").IsRequired().HasColumnType("int");
            // decimal(25,13) keeps 13 digits after the point and 12 before it. For example,
            // 123456789012.5 fits but 1000000000000 does not. Multiplier, EkNetto and
            // ActualQuantity share this range.
            this.Property(x => x.LotSize).HasColumnName("nLotSize").IsRequired().HasColumnType("decimal").HasPrecision(25,13);
            this.Property(x => x.Multiplier).HasColumnName("fMultiplier").IsRequired().HasColumnType("decimal").HasPrecision(25,13);
            this.Property(x => x.EkNetto).HasColumnName("fEkNetto").IsRequired().HasColumnType("decimal").HasPrecision(25,13);
            this.Property(x => x.ArtikelId).HasColumnName("kArtikel").IsRequired().HasColumnType("int");
            this.Property(x => x.WorkProcessIterationId).HasColumnName("kWorkProcessIteration").IsOptional().HasColumnType("int");
            this.Property(x => x.ProductionOrderProducibleId).HasColumnName("kProductionOrderProducible").IsOptional().HasColumnType("int");
            // As a row version, this 8-byte timestamp is filled by the server and sent as the
            // original value with updates and deletes. If another writer changed the row after it
            // was loaded, SaveChanges fails with a concurrency exception instead of overwriting
            // it.
            this.Property(x => x.Rowversion).HasColumnName("bRowversion").IsRequired().IsFixedLength().HasColumnType("timestamp").HasMaxLength(8).IsRowVersion().HasDatabaseGeneratedOption(DatabaseGeneratedOption.Computed);
            this.Property(x => x.ActualQuantity).HasColumnName("fActualQuantity").IsRequired().HasColumnType("decimal").HasPrecision(25,13);

            // Relationships
            this.HasOptional(a => a.pps_ProductionOrderProducible)
                .WithMany(b => b.pps_WorkJobs)
                .HasForeignKey(c => c.ProductionOrderProducibleId);
            this.HasOptional(a => a.pps_WorkProcessIteration)
                .WithMany(b => b.pps_WorkJobs)
                .HasForeignKey(c => c.WorkProcessIterationId);
            this.HasOptional(a => a.Session)
                .WithMany(b => b.pps_WorkJobs)
                .HasForeignKey(c => c.SessionId);
            // Required relationships sit on non-nullable key columns. The optional ones above use
            // IsOptional columns, which are null when no related row exists.
            this.HasRequired(a => a.pps_BillOfMaterial)
                .WithMany(b => b.pps_WorkJobs)
                .HasForeignKey(c => c.BillOfMaterialId);
            this.HasRequired(a => a.pps_ProdItem)
                .WithMany(b => b.pps_WorkJobs)
                .HasForeignKey(c => c.ArtikelId);
        }
    }

}
