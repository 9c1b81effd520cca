/*
 * Gives Entity Framework 6 the mapping between an entity and a database view that has an invoice
 * number and two timestamps per user, with the schema chosen by the caller or defaulting to
 * "Amazon".
 */
using System.Data.Entity.ModelConfiguration;
using Torlenex.JTLWawi.JtlWawi1_0.Entities;

namespace Torlenex.JTLWawi.JtlWawi1_0.Maps
{
    public class Amazon_VcsLiteRechnungInvoiceByAmazonOffenerBelegViewConfiguration
        : EntityTypeConfiguration<Amazon_VcsLiteRechnungInvoiceByAmazonOffenerBelegView>
    {
        public Amazon_VcsLiteRechnungInvoiceByAmazonOffenerBelegViewConfiguration()
            : this("Amazon")
        {
        }

        public Amazon_VcsLiteRechnungInvoiceByAmazonOffenerBelegViewConfiguration(string schema)
        {
            // Entity Framework splits the dotted name into schema and view name, so the schema
            // argument must not itself contain a dot.
            ToTable($"{schema}.vVcsLiteRechnungInvoiceByAmazonOffenerBeleg");
            HasKey(x => x.UserId);

            // Optional nvarchar column, so null invoice numbers are allowed and values are limited
            // to 100 characters.
            Property(x => x.InvoiceNumber).HasColumnName(@"InvoiceNumber").IsOptional().HasColumnType("nvarchar").HasMaxLength(100);
            Property(x => x.UserId).HasColumnName(@"kUser").IsRequired().HasColumnType("int");
            Property(x => x.VerarbeitetUtc).HasColumnName(@"dVerarbeitetUtc").IsOptional().HasColumnType("datetime2");
            Property(x => x.AktualisiertUtc).HasColumnName(@"dAktualisiertUtc").IsOptional().HasColumnType("datetime2");
        }
    }
}
