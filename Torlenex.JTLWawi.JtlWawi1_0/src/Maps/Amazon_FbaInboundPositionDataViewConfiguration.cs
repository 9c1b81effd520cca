/*
 * Maps the read-only shape Amazon_FbaInboundPositionDataView onto the database view
 * vFbaInboundPositionData, in a schema that defaults to "Amazon". The view's columns repeat every
 * column of tFbaInboundPosition, plus kAuftragPosition, kUmlagerung, kAuftrag, kArtikel, cArtNr,
 * cName and fAnzahl. No identity option and no relationships are set, so each row stands alone,
 * identified by a composite key built from columns that the mapping declares non-nullable.
 */
using System.ComponentModel.DataAnnotations.Schema;
using System.Data.Entity.ModelConfiguration;
using Torlenex.JTLWawi.JtlWawi1_0.Entities;

namespace Torlenex.JTLWawi.JtlWawi1_0.Maps
{
    public class Amazon_FbaInboundPositionDataViewConfiguration : EntityTypeConfiguration<Amazon_FbaInboundPositionDataView>
    {
        public Amazon_FbaInboundPositionDataViewConfiguration()
            : this("Amazon")
        {
        }

        public Amazon_FbaInboundPositionDataViewConfiguration(string schema)
        {
            // As with the table mapping, the schema is joined with a dot, e.g.
            // "Amazon.vFbaInboundPositionData".
            this.ToTable(schema + ".vFbaInboundPositionData");
            // A view carries no primary key, so ten columns together serve as one; every member is
            // configured IsRequired, because key properties can't be null. Two view rows equal in
            // all ten values are materialized as a single tracked object.
            this.HasKey(x => new { x.AuftragPositionId, x.UmlagerungId, x.AuftragId, x.Anzahl, x.FbaInboundPositionId, x.FbaInboundId, x.UmlagerungPosId, x.BoxQuantity, x.LabelOwner, x.PrepOwner });

            // Properties
            this.Property(x => x.AuftragPositionId).HasColumnName(@"kAuftragPosition").IsRequired().HasColumnType("int");
            this.Property(x => x.UmlagerungId).HasColumnName(@"kUmlagerung").IsRequired().HasColumnType("int");
            this.Property(x => x.AuftragId).HasColumnName(@"kAuftrag").IsRequired().HasColumnType("int");
            // kArtikel is nullable here, which keeps it out of the composite key.
            this.Property(x => x.ArtikelId).HasColumnName(@"kArtikel").IsOptional().HasColumnType("int");
            this.Property(x => x.ArtNr).HasColumnName(@"cArtNr").IsOptional().HasColumnType("nvarchar").HasMaxLength(100);
            this.Property(x => x.Name).HasColumnName(@"cName").IsOptional().HasColumnType("nvarchar").HasMaxLength(255);
            // fAnzahl is part of the key, and decimal equality ignores trailing zeros, so 2.5 and
            // 2.5000000000000 count as the same key value.
            this.Property(x => x.Anzahl).HasColumnName(@"fAnzahl").IsRequired().HasColumnType("decimal").HasPrecision(25, 13);
            this.Property(x => x.FbaInboundPositionId).HasColumnName(@"kFbaInboundPosition").IsRequired().HasColumnType("int");
            this.Property(x => x.FbaInboundId).HasColumnName(@"kFbaInbound").IsRequired().HasColumnType("int");
            this.Property(x => x.UmlagerungPosId).HasColumnName(@"kUmlagerungPos").IsRequired().HasColumnType("int");
            this.Property(x => x.Sku).HasColumnName(@"cSKU").IsOptional().HasColumnType("nvarchar").HasMaxLength(100);
            this.Property(x => x.Fnsku).HasColumnName(@"cFNSKU").IsOptional().HasColumnType("nvarchar").HasMaxLength(100);
            // BoxQuantity, LabelOwner and PrepOwner stay required here, as in the table mapping,
            // which lets them take part in the key.
            this.Property(x => x.BoxQuantity).HasColumnName(@"nBoxQuantity").IsRequired().HasColumnType("int");
            this.Property(x => x.PackagingDetailId).HasColumnName(@"kPackagingDetail").IsOptional().HasColumnType("int");
            this.Property(x => x.PrepCategory).HasColumnName(@"cPrepCategory").IsOptional().HasColumnType("nvarchar").HasMaxLength(255);
            this.Property(x => x.LabelOwner).HasColumnName(@"nLabelOwner").IsRequired().HasColumnType("tinyint");
            this.Property(x => x.PrepOwner).HasColumnName(@"nPrepOwner").IsRequired().HasColumnType("tinyint");
            this.Property(x => x.PackagingDetailType).HasColumnName(@"nPackagingDetailType").IsOptional().HasColumnType("tinyint");
            this.Property(x => x.UnitsPerCarton).HasColumnName(@"nUnitsPerCarton").IsOptional().HasColumnType("int");
            this.Property(x => x.UnitsPerPallet).HasColumnName(@"nUnitsPerPallet").IsOptional().HasColumnType("int");
            this.Property(x => x.Width).HasColumnName(@"fWidth").IsOptional().HasColumnType("decimal").HasPrecision(25, 13);
            this.Property(x => x.Height).HasColumnName(@"fHeight").IsOptional().HasColumnType("decimal").HasPrecision(25, 13);
            this.Property(x => x.Depth).HasColumnName(@"fDepth").IsOptional().HasColumnType("decimal").HasPrecision(25, 13);
            this.Property(x => x.Weight).HasColumnName(@"fWeight").IsOptional().HasColumnType("decimal").HasPrecision(25, 13);
            this.Property(x => x.PalletQuantity).HasColumnName(@"nPalletQuantity").IsOptional().HasColumnType("int");
            // Same datetime2 mapping as the table, so values round-trip between the two shapes
            // without losing range.
            this.Property(x => x.Mhd).HasColumnName(@"dMhd").IsOptional().HasColumnType("datetime2");

        }
    }

}
