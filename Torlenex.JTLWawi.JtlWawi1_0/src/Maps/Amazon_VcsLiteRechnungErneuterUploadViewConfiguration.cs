/*
 * Maps an entity onto a schema-qualified database view for Entity Framework 6, setting its key and
 * each column's name, SQL type, length and whether it may be null.
 */
using System.Data.Entity.ModelConfiguration;
using Torlenex.JTLWawi.JtlWawi1_0.Entities;

namespace Torlenex.JTLWawi.JtlWawi1_0.Maps
{
    public class Amazon_VcsLiteRechnungErneuterUploadViewConfiguration
        : EntityTypeConfiguration<Amazon_VcsLiteRechnungErneuterUploadView>
    {
        /// <summary>
        /// Defaults the schema to "Amazon", so the mapped name becomes
        /// Amazon.vVcsLiteRechnungErneuterUpload.
        /// </summary>
        public Amazon_VcsLiteRechnungErneuterUploadViewConfiguration()
            : this("Amazon")
        {
        }

        public Amazon_VcsLiteRechnungErneuterUploadViewConfiguration(string schema)
        {
            ToTable($"{schema}.vVcsLiteRechnungErneuterUpload");
            // Rows are identified by kUser alone, so view rows sharing one kUser resolve to one
            // tracked entity within a context.
            HasKey(x => x.UserId);

            Property(x => x.TransactionId).HasColumnName(@"TransactionID").IsOptional().HasColumnType("nvarchar").HasMaxLength(50);
            Property(x => x.UserId).HasColumnName(@"kUser").IsRequired().HasColumnType("int");
            Property(x => x.VerarbeitetUtc).HasColumnName(@"dVerarbeitetUtc").IsOptional().HasColumnType("datetime2");
            Property(x => x.AktualisiertUtc).HasColumnName(@"dAktualisiertUtc").IsOptional().HasColumnType("datetime2");
        }
    }
}
