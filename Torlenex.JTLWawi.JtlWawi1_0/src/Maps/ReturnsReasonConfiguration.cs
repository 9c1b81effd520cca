/*
 * Maps the ReturnsReason entity onto tRMGrund for Entity Framework 6, with dbo as the default
 * schema. Unlike the other mappings in this document, its one relationship, to SCX_ReturnReason,
 * is declared in the constructor right after the columns, and InitializePartial is left empty.
 */
using Torlenex.JTLWawi.JtlWawi1_0.Entities;
using System;
using System.Data.Entity.ModelConfiguration;
using System.ComponentModel.DataAnnotations.Schema;

namespace Torlenex.JTLWawi.JtlWawi1_0.Maps
{
    /// <summary>
    /// ReturnsReason Mapping Configuration.
    /// </summary>
    public class ReturnsReasonConfiguration : EntityTypeConfiguration<ReturnsReason> 
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="ReturnsReasonConfiguration"/> class.
        /// </summary>
        public ReturnsReasonConfiguration()
            : this("dbo")
        {
        }
    
        /// <summary>
        /// Initializes a new instance of the <see cref="ReturnsReasonConfiguration"/> class.
        /// </summary>
        /// <param name="schema">The target database schema name.</param>
        public ReturnsReasonConfiguration(string schema)
        {
            // table & column mappings
            this.ToTable(schema + ".tRMGrund");
            this.HasKey(x => x.RmGrundId);

            this.Property(x => x.RmGrundId).HasColumnName(@"kRMGrund").IsRequired().HasColumnType("int").HasDatabaseGeneratedOption(DatabaseGeneratedOption.Identity);
            this.Property(x => x.Aktiv).HasColumnName(@"nAktiv").IsRequired().HasColumnType("intbool");
            this.Property(x => x.Color).HasColumnName(@"cColor").IsOptional().HasColumnType("nvarchar").HasMaxLength(8);
            // In EF6, tinyint maps to byte, so Einschraenkung and FfnDefaultMapping hold values
            // from 0 to 255.
            this.Property(x => x.Einschraenkung).HasColumnName(@"nEinschraenkung").IsRequired().HasColumnType("tinyint");
            this.Property(x => x.WmsVisible).HasColumnName(@"nWmsVisible").IsRequired().HasColumnType("intbool");
            // nSort is nullable, so a reason may have no sort position.
            this.Property(x => x.Sort).HasColumnName(@"nSort").IsOptional().HasColumnType("int");
            this.Property(x => x.FfnCode).HasColumnName(@"nFFNCode").IsRequired().HasColumnType("int");
            // The timestamp serves as the concurrency token: EF reloads it after each insert and
            // update and checks it on every update and delete.
            this.Property(x => x.Rowversion).HasColumnName(@"bRowversion").IsRequired().IsFixedLength().HasColumnType("timestamp").HasMaxLength(8).IsRowVersion().HasDatabaseGeneratedOption(DatabaseGeneratedOption.Computed);
            this.Property(x => x.FfnDefaultMapping).HasColumnName(@"nFfnDefaultMapping").IsRequired().HasColumnType("tinyint");
            this.Property(x => x.ScxReasonId).HasColumnName(@"kSCXReason").IsOptional().HasColumnType("int");

            // Relationships
            this.HasOptional(a => a.SCX_ReturnReason)
                .WithMany(b => b.ReturnsReasons)
                .HasForeignKey(c => c.ScxReasonId);


            this.InitializePartial();
        }

        private void InitializePartial()
        {
        }
    }
}
