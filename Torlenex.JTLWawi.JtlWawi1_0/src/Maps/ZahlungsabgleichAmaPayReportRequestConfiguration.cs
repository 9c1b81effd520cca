/*
 * Maps AmaPay report requests onto the tZahlungsabgleichAmaPayReportRequests table for Entity
 * Framework. Each row links a request id to a payment-matching module through
 * kZahlungsabgleichModul. No navigation property or foreign key relationship is declared here, so
 * that link is just a plain int column.
 */
using System.Data.Entity;
using System.Data.Entity.ModelConfiguration;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using DelegateDecompiler;
using Torlenex.JTLWawi.JtlWawi1_0.Entities;

namespace Torlenex.JTLWawi.JtlWawi1_0.Maps
{
    public class ZahlungsabgleichAmaPayReportRequestConfiguration : EntityTypeConfiguration<Entities.ZahlungsabgleichAmaPayReportRequest>
    {
        /// <summary>
        /// The parameterless constructor uses the dbo schema, so the mapped name becomes
        /// dbo.tZahlungsabgleichAmaPayReportRequests.
        /// </summary>
        public ZahlungsabgleichAmaPayReportRequestConfiguration() : this("dbo") {}

        public ZahlungsabgleichAmaPayReportRequestConfiguration(string schema)
        {
            this.ToTable(schema + ".tZahlungsabgleichAmaPayReportRequests");
            this.HasKey(x => x.ZahlungsabgleichAmaPayReportRequestsId);

            // The key is an identity column that the database fills in when the row is inserted.
            this.Property(x => x.ZahlungsabgleichAmaPayReportRequestsId).HasColumnName("kZahlungsabgleichAmaPayReportRequests").IsRequired().HasColumnType("int").HasDatabaseGeneratedOption(DatabaseGeneratedOption.Identity);
            this.Property(x => x.ZahlungsabgleichModulId).HasColumnName("kZahlungsabgleichModul").IsRequired().HasColumnType("int");
            // cRequestId is the only nullable column here, and it holds at most 60 characters.
            this.Property(x => x.RequestId).HasColumnName("cRequestId").IsOptional().HasColumnType("nvarchar").HasMaxLength(60);
        }
    }
}
