/*
 * Maps the Sprachen entity to the tSprachen language table. It has a single int key that the
 * application assigns, optional names, ISO and culture codes, a required two-letter code and a
 * server-maintained row version.
 */
using System.Data.Entity.ModelConfiguration;
using Torlenex.JTLWawi.JtlWawi1_0.Entities;

namespace Torlenex.JTLWawi.JtlWawi1_0.Maps {
    public class SprachenConfiguration : EntityTypeConfiguration<Sprachen> {
        public SprachenConfiguration() : this("dbo") {
        }

        public SprachenConfiguration(string schema) {
            ToTable(schema + @".tSprachen");
            HasKey(x => x.SpracheId);
            Property(x => x.SpracheId).HasColumnName(@"kSprache").IsRequired().HasColumnType("int").HasDatabaseGeneratedOption(System.ComponentModel.DataAnnotations.Schema.DatabaseGeneratedOption.None);
            Property(x => x.NameEng).HasColumnName(@"cNameEng").IsOptional().HasColumnType("nvarchar").HasMaxLength(255);
            Property(x => x.NameDeu).HasColumnName(@"cNameDeu").IsOptional().HasColumnType("nvarchar").HasMaxLength(255);
            Property(x => x.Iso).HasColumnName(@"cISO").IsOptional().HasColumnType("nvarchar").HasMaxLength(10);
            // As fixed-length nchar(20), values shorter than 20 characters come back right-padded
            // with spaces.
            Property(x => x.Kultur).HasColumnName(@"cKultur").IsOptional().IsFixedLength().HasColumnType("nchar").HasMaxLength(20);
            // char(2) without Unicode holds exactly two single-byte characters, and unlike the
            // longer ISO code above it is required.
            Property(x => x.Iso2).HasColumnName(@"cISO2").IsRequired().IsFixedLength().IsUnicode(false).HasColumnType("char").HasMaxLength(2);
            Property(x => x.Rowversion).HasColumnName(@"bRowversion").IsRequired().IsFixedLength().HasColumnType("timestamp").HasMaxLength(8).IsRowVersion().HasDatabaseGeneratedOption(System.ComponentModel.DataAnnotations.Schema.DatabaseGeneratedOption.Computed);
        }
    }
}
