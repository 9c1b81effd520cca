/*
 * Maps an entity onto the database view vVcsLiteGutschriftErneuterUpload for Entity Framework 6.
 * It binds four properties to their column names and SQL types and makes kUser the key. The
 * parameterless constructor uses the schema Amazon.
 */
using System.ComponentModel.DataAnnotations.Schema;
using System.Data.Entity.ModelConfiguration;
using Torlenex.JTLWawi.JtlWawi1_0.Entities;

namespace Torlenex.JTLWawi.JtlWawi1_0.Maps
{
    public class Amazon_VcsLiteGutschriftErneuterUploadViewConfiguration : EntityTypeConfiguration<Amazon_VcsLiteGutschriftErneuterUploadView>
    {
        public Amazon_VcsLiteGutschriftErneuterUploadViewConfiguration():this("Amazon")

        {
        }

        public Amazon_VcsLiteGutschriftErneuterUploadViewConfiguration(string schema)
        {
            // With the default schema this gives Amazon.vVcsLiteGutschriftErneuterUpload, and the
            // part before the dot is taken as the schema.
            ToTable(schema + ".vVcsLiteGutschriftErneuterUpload");
            // kUser alone identifies a row, so each user should appear at most once in the view.
            HasKey(x => x.UserId);

            Property(x => x.TransactionId).HasColumnName("TransactionID").IsOptional().HasColumnType("nvarchar").HasMaxLength(50);
            Property(x => x.UserId).HasColumnName("kUser").IsRequired().HasColumnType("int");
            Property(x => x.VerarbeitetUtc).HasColumnName("dVerarbeitetUtc").IsOptional().HasColumnType("datetime2");
            Property(x => x.AktualisiertUtc).HasColumnName("dAktualisiertUtc").IsOptional().HasColumnType("datetime2");
        }
    }
}
