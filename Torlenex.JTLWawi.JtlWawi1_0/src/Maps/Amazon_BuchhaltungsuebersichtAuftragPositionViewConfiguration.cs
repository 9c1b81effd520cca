// ReSharper disable RedundantNameQualifier

namespace Torlenex.JTLWawi.JtlWawi1_0.Maps
{
    using System;
    using System.ComponentModel.DataAnnotations.Schema;
    using System.Data.Entity.ModelConfiguration;
    using Torlenex.JTLWawi.JtlWawi1_0.Entities;

    // View: vBuchhaltungsuebersichtAuftragPosition
    public class Amazon_BuchhaltungsuebersichtAuftragPositionViewConfiguration : EntityTypeConfiguration<Amazon_BuchhaltungsuebersichtAuftragPositionView>
    {
        public Amazon_BuchhaltungsuebersichtAuftragPositionViewConfiguration()
            : this("Amazon")
        {
        }

        public Amazon_BuchhaltungsuebersichtAuftragPositionViewConfiguration(string schema)
        {
            // The view name is passed to ToTable, and EF6 treats it like a table and splits off
            // the schema at the dot.
            ToTable(schema + ".vBuchhaltungsuebersichtAuftragPosition");

            // The view has no primary key, so EF is given a composite key from six required
            // columns. Rows that agree in all six are materialized as one instance within a
            // context. For example, two rows with the same kAuftragPosition, kAuftrag, fAnzahl,
            // fMwSt, fRabatt and nType but a different cName both come back with the first row's
            // name.
            HasKey(x => new {
                x.AuftragPositionId,
                x.AuftragId,
                x.Anzahl,
                x.MwSt,
                x.Rabatt,
                x.Type
            });

            Property(x => x.AuftragPositionId).HasColumnName(@"kAuftragPosition").IsRequired().HasColumnType("int");
            Property(x => x.ArtikelId).HasColumnName(@"kArtikel").IsOptional().HasColumnType("int");
            Property(x => x.AuftragId).HasColumnName(@"kAuftrag").IsRequired().HasColumnType("int");
            Property(x => x.ArtNr).HasColumnName(@"cArtNr").IsOptional().HasColumnType("nvarchar").HasMaxLength(100);
            Property(x => x.Name).HasColumnName(@"cName").IsOptional().HasColumnType("nvarchar").HasMaxLength(255);
            // Precision 25 with scale 13 leaves 12 digits before the point and 13 after, so the
            // largest value is 999999999999.9999999999999. fWertNetto, fWertBrutto, fMwSt and
            // fRabatt use the same shape.
            Property(x => x.Anzahl).HasColumnName(@"fAnzahl").IsRequired().HasColumnType("decimal").HasPrecision(25,13);
            Property(x => x.WertNetto).HasColumnName(@"fWertNetto").IsOptional().HasColumnType("decimal").HasPrecision(25,13);
            Property(x => x.WertBrutto).HasColumnName(@"fWertBrutto").IsOptional().HasColumnType("decimal").HasPrecision(25,13);
            Property(x => x.MwSt).HasColumnName(@"fMwSt").IsRequired().HasColumnType("decimal").HasPrecision(25,13);
            Property(x => x.Rabatt).HasColumnName(@"fRabatt").IsRequired().HasColumnType("decimal").HasPrecision(25,13);
            Property(x => x.NameStandard).HasColumnName(@"cNameStandard").IsOptional().HasColumnType("nvarchar").HasMaxLength(255);
            Property(x => x.Type).HasColumnName(@"nType").IsRequired().HasColumnType("tinyint");
        }
    }
}
// ReSharper restore RedundantNameQualifier
