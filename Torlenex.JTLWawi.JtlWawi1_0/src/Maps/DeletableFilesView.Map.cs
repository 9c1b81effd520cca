/*
 * Describes to Entity Framework how DeletableFilesView maps onto vDeletableFiles in a given
 * schema, dbo by default. Every property is a required column, and all seven together form the
 * key. The only schema-dependent step is the object name built from the schema argument.
 */
using System.ComponentModel.DataAnnotations;
using System.Data.Entity;
using System.Data.Entity.ModelConfiguration;
using System.ComponentModel.DataAnnotations.Schema;
using System.Linq.Expressions;

using CodeFirstStoreFunctions;
using Torlenex.JTLWawi.JtlWawi1_0.Entities;

namespace Torlenex.JTLWawi.JtlWawi1_0.Maps
{
    public class DeletableFilesViewConfiguration : EntityTypeConfiguration<DeletableFilesView>
    {
        public DeletableFilesViewConfiguration()
            : this("dbo")
        {
        }

        public DeletableFilesViewConfiguration(string schema)
        {
            ToTable(schema + ".vDeletableFiles");
            // With every column in the key, Entity Framework treats two rows as the same entity
            // only when all seven values match. Key values of a tracked entity cannot be modified,
            // so none of these properties can be edited through a loaded instance.
            HasKey(x => new { x.FileId, x.BenutzerId, x.ErstellDatum, x.FileHash, x.FileName, x.FileType, x.FileSizeKb});

            // Properties
            Property(x => x.FileId)
                .HasColumnName(@"kFile")
                .IsRequired()
                .HasColumnType("int");

            Property(x => x.BenutzerId)
                .HasColumnName(@"kBenutzer")
                .IsRequired()
                .HasColumnType("int");

            Property(x => x.ErstellDatum)
                .HasColumnName(@"dErstellDatum")
                .IsRequired()
                .HasColumnType("datetime");

            // FileHash, FileName and FileType are required strings, so a null in any of them is
            // rejected as a missing key value rather than stored.
            Property(x => x.FileHash)
                .HasColumnName(@"cFileHash")
                .IsRequired()
                .HasColumnType("nvarchar")
                .HasMaxLength(255);

            Property(x => x.FileName)
                .HasColumnName(@"cFileName")
                .IsRequired()
                .HasColumnType("nvarchar")
                .HasMaxLength(255);

            Property(x => x.FileType)
                .HasColumnName(@"cFileType")
                .IsRequired()
                .HasColumnType("nvarchar")
                .HasMaxLength(20);

            Property(x => x.FileSizeKb)
                .HasColumnName(@"nFileSizeKB")
                .IsRequired()
                .HasColumnType("int");
        }
    }
}
