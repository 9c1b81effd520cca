/*
 * Entity Framework 6 mapping for a view: the constructor names the schema-qualified view, declares
 * kUser as key and maps five columns, four of them nullable.
 */
using System.Data.Entity.ModelConfiguration;
using Torlenex.JTLWawi.JtlWawi1_0.Entities;

namespace Torlenex.JTLWawi.JtlWawi1_0.Maps
{
    public class Amazon_VcsLiteGutschriftInvoiceByAmazonOffenerBelegViewConfiguration : EntityTypeConfiguration<Amazon_VcsLiteGutschriftInvoiceByAmazonOffenerBelegView>
    {
        public Amazon_VcsLiteGutschriftInvoiceByAmazonOffenerBelegViewConfiguration() : this("Amazon") { }

        public Amazon_VcsLiteGutschriftInvoiceByAmazonOffenerBelegViewConfiguration(string schema) {
            // ToTable splits the dotted name, so the part before the dot becomes the SQL schema
            // and the rest the view name.
            ToTable($"{schema}.vVcsLiteGutschriftInvoiceByAmazonOffenerBeleg");
            HasKey(x => x.UserId);
            
            // HasMaxLength(100) makes this nvarchar(100), twice the width of the TransactionID
            // columns in the other view mappings.
            Property(x => x.InvoiceNumber).HasColumnName(@"InvoiceNumber").HasColumnType("nvarchar").IsOptional().HasMaxLength(100);
            Property(x => x.UserId).HasColumnName(@"kUser").HasColumnType("int").IsRequired();
            Property(x => x.VerarbeitetUtc).HasColumnName(@"dVerarbeitetUtc").HasColumnType("datetime2").IsOptional();
            Property(x => x.AktualisiertUtc).HasColumnName(@"dAktualisiertUtc").HasColumnType("datetime2").IsOptional();
            Property(x => x.FehlgeschlagenAnzahl).HasColumnName(@"nFehlgeschlagenAnzahl").HasColumnType("int").IsOptional();
        }
    }
}
