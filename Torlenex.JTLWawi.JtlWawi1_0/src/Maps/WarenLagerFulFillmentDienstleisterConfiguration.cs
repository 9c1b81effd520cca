/*
 * Maps the WarenLagerFulFillmentDienstleister entity to tWarenLagerFulFillmentDienstleister for
 * Entity Framework 6, using the given schema or "dbo". The table holds at most one row per
 * WarenLagerId. Apart from the key and the row version every column is nullable, and the form and
 * service ids stay plain integers because no relationship is declared here.
 */
using System.ComponentModel.DataAnnotations.Schema;
using System.Data.Entity.ModelConfiguration;
using Torlenex.JTLWawi.JtlWawi1_0.Entities;

namespace Torlenex.JTLWawi.JtlWawi1_0.Maps
{
    /// <seealso cref="System.Data.Entity.ModelConfiguration.EntityTypeConfiguration{Torlenex.JTLWawi.JtlWawi1_0.Entities.WarenLagerFulFillmentDienstleister}" />
    public class WarenLagerFulFillmentDienstleisterConfiguration : System.Data.Entity.ModelConfiguration.EntityTypeConfiguration<Torlenex.JTLWawi.JtlWawi1_0.Entities.WarenLagerFulFillmentDienstleister>
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="WarenLagerFulFillmentDienstleisterConfiguration"/> class.
        /// </summary>
        public WarenLagerFulFillmentDienstleisterConfiguration() : this("dbo") {}
        /// <summary>
        /// Initializes a new instance of the <see cref="WarenLagerFulFillmentDienstleisterConfiguration"/> class.
        /// </summary>
        /// <param name="schema">The schema.</param>
        public WarenLagerFulFillmentDienstleisterConfiguration(string schema)
        {
            ToTable($"{schema}.tWarenLagerFulFillmentDienstleister");
            HasKey(x => x.WarenLagerId);

            // Without None, Entity Framework's convention would make this single integer key an
            // identity column. With it, the caller must set WarenLagerId before inserting, and a
            // second row with the same value fails on the primary key.
            Property(x => x.WarenLagerId).HasColumnName("kWarenLager").IsRequired().HasColumnType("int").HasDatabaseGeneratedOption(DatabaseGeneratedOption.None);
            Property(x => x.FulfillmentDienstleisterId).HasColumnName("kFulfillmentDienstleister").IsOptional().HasColumnType("int");
            // These flags are nullable tinyint columns, so a null (no value stored) is kept
            // distinct from 0.
            Property(x => x.DruckLieferschein).HasColumnName("nDruckLieferschein").IsOptional().HasColumnType("tinyint");
            Property(x => x.FaxLieferschein).HasColumnName("nFaxLieferschein").IsOptional().HasColumnType("tinyint");
            Property(x => x.MailLieferschein).HasColumnName("nMailLieferschein").IsOptional().HasColumnType("tinyint");
            Property(x => x.DruckFf).HasColumnName("nDruckFF").IsOptional().HasColumnType("tinyint");
            Property(x => x.FaxFf).HasColumnName("nFaxFF").IsOptional().HasColumnType("tinyint");
            Property(x => x.MailFf).HasColumnName("nMailFF").IsOptional().HasColumnType("tinyint");
            Property(x => x.FormularLieferscheinId).HasColumnName("kFormularLieferschein").IsOptional().HasColumnType("int");
            Property(x => x.FormularFulfillmentAuftragId).HasColumnName("kFormularFulfillmentAuftrag").IsOptional().HasColumnType("int");
            Property(x => x.FormularFfnLieferscheinId).HasColumnName("kFormularFfnLieferschein").IsOptional().HasColumnType("int");
            Property(x => x.FormularFfnRechnungId).HasColumnName("kFormularFfnRechnung").IsOptional().HasColumnType("int");
            // FfnOptionen is stored in a SQL Server xml column, so the database rejects text that
            // is not well-formed XML when saving.
            Property(x => x.FfnOptionen).HasColumnName("xFfnOptionen").IsOptional().HasColumnType("xml");
            Property(x => x.Rowversion).HasColumnName("bRowversion").IsRequired().IsFixedLength().HasColumnType("timestamp").HasMaxLength(8).IsRowVersion().HasDatabaseGeneratedOption(DatabaseGeneratedOption.Computed);
            // ExportFf is configured after the row version, but the order of Property calls in
            // this mapping does not change how rows are read or written.
            Property(x => x.ExportFf).HasColumnName("nExportFF").IsOptional().HasColumnType("tinyint");
        }
    }
}
