/*
 * Maps the Amazon report download queue view, Amazon.vAbgleichBerichtDownloadQueue by default,
 * onto its entity with the EF6 fluent API. The parameterless constructor supplies the "Amazon"
 * schema, and the schema constructor does the mapping.
 */
using System.ComponentModel.DataAnnotations.Schema;
using System.Data.Entity.ModelConfiguration;

using Torlenex.JTLWawi.JtlWawi1_0.Entities;

namespace Torlenex.JTLWawi.JtlWawi1_0.Maps
{
    public class Amazon_AbgleichBerichtDownloadQueueViewConfiguration : EntityTypeConfiguration<Amazon_AbgleichBerichtDownloadQueueView>
    {
        public Amazon_AbgleichBerichtDownloadQueueViewConfiguration()
            : this("Amazon")
        {
        }
        public Amazon_AbgleichBerichtDownloadQueueViewConfiguration(string schema)
        {
            ToTable(schema + ".vAbgleichBerichtDownloadQueue");
            // The view has no declared primary key, so all eight mapped columns form a composite
            // key. EF tracks rows by this key, and rows that are equal in all eight values would
            // be materialized as one entity.
            HasKey(x => new { x.BerichtDownloadQueueId, x.BerichtsanfrageId, x.DocumentId, x.ErstelltUtc, x.Count, x.Pfad, x.Berichtstyp, x.UserId });
            Property(x => x.BerichtDownloadQueueId).HasColumnName(@"kBerichtDownloadQueue").IsRequired().HasColumnType("int");
            Property(x => x.BerichtsanfrageId).HasColumnName(@"kBerichtsanfrage").IsRequired().HasColumnType("int");
            // Unlike Pfad and Berichtstyp, this column has no maximum length set.
            Property(x => x.DocumentId).HasColumnName(@"cDocumentId").IsRequired().HasColumnType("nvarchar");
            Property(x => x.ErstelltUtc).HasColumnName(@"dErstelltUtc").IsRequired().HasColumnType("datetime2");
            Property(x => x.Count).HasColumnName(@"nCount").IsRequired().HasColumnType("int");
            Property(x => x.Pfad).HasColumnName(@"cPfad").IsRequired().HasColumnType("nvarchar").HasMaxLength(255);
            Property(x => x.Berichtstyp).HasColumnName(@"cBerichtstyp").IsRequired().HasColumnType("nvarchar").HasMaxLength(255);
            Property(x => x.UserId).HasColumnName(@"kUser").IsRequired().HasColumnType("int");
        }
    }
}
