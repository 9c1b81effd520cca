/*
 * Maps an entity onto the view vVcsLiteGutschriftInvoiceByAmazonOffenerBeleg for Entity Framework
 * 6. It binds an optional invoice number of up to 100 characters and two optional UTC timestamps,
 * keyed by kUser. Without an argument the schema is Amazon.
 */
using System.ComponentModel.DataAnnotations.Schema;
using System.Data.Entity.ModelConfiguration;
using Torlenex.JTLWawi.JtlWawi1_0.Entities;

namespace Torlenex.JTLWawi.JtlWawi1_0.Maps
{
    public class Amazon_VcsLiteGutschriftInvoiceByAmazonOffenerBelegViewConfiguration : EntityTypeConfiguration<Amazon_VcsLiteGutschriftInvoiceByAmazonOffenerBelegView>
    {
        public Amazon_VcsLiteGutschriftInvoiceByAmazonOffenerBelegViewConfiguration():this("Amazon")

        {
        }

        public Amazon_VcsLiteGutschriftInvoiceByAmazonOffenerBelegViewConfiguration(string schema)
        {
            ToTable(schema + ".vVcsLiteGutschriftInvoiceByAmazonOffenerBeleg");
            // kUser is the only key column, so rows that share a kUser count as the same entity.
            HasKey(x => x.UserId);

            Property(x => x.InvoiceNumber).HasColumnName("InvoiceNumber").IsOptional().HasColumnType("nvarchar").HasMaxLength(100);
            Property(x => x.UserId).HasColumnName("kUser").IsRequired().HasColumnType("int");
            Property(x => x.VerarbeitetUtc).HasColumnName("dVerarbeitetUtc").IsOptional().HasColumnType("datetime2");
            // Both timestamps are optional, so a row can have a NULL processed or updated time.
            Property(x => x.AktualisiertUtc).HasColumnName("dAktualisiertUtc").IsOptional().HasColumnType("datetime2");
        }
    }
}
