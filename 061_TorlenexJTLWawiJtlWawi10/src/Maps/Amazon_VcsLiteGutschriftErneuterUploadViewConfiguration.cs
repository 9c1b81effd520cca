/*
 * Maps an entity onto a database view with Entity Framework 6 fluent configuration, fixing the
 * view name, the key and each column's name, SQL type and nullability.
 */
using System.Data.Entity.ModelConfiguration;
using Torlenex.JTLWawi.JtlWawi1_0.Entities;

namespace Torlenex.JTLWawi.JtlWawi1_0.Maps
{
    public class Amazon_VcsLiteGutschriftErneuterUploadViewConfiguration : EntityTypeConfiguration<Amazon_VcsLiteGutschriftErneuterUploadView>
    {
        /// <summary>
        /// Chains to the schema constructor with "Amazon", giving
        /// Amazon.vVcsLiteGutschriftErneuterUpload.
        /// </summary>
        public Amazon_VcsLiteGutschriftErneuterUploadViewConfiguration() : this("Amazon") { }

        public Amazon_VcsLiteGutschriftErneuterUploadViewConfiguration(string schema) {
            ToTable($"{schema}.vVcsLiteGutschriftErneuterUpload");
            // Views carry no key, so Entity Framework is told to tell rows apart by kUser alone.
            HasKey(x => x.UserId);
            
            Property(x => x.TransactionId).HasColumnName(@"TransactionID").HasColumnType("nvarchar").IsOptional().HasMaxLength(50);
            Property(x => x.UserId).HasColumnName(@"kUser").HasColumnType("int").IsRequired();
            Property(x => x.VerarbeitetUtc).HasColumnName(@"dVerarbeitetUtc").HasColumnType("datetime2").IsOptional();
            Property(x => x.AktualisiertUtc).HasColumnName(@"dAktualisiertUtc").HasColumnType("datetime2").IsOptional();
        }
    }
}
