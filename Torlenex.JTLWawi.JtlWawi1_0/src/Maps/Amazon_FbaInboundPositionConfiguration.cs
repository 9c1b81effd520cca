/*
 * Maps the Amazon_FbaInboundPosition entity onto the table tFbaInboundPosition through Entity
 * Framework's fluent configuration, in a schema that defaults to "Amazon". The parameterless
 * constructor chains to the schema constructor, which does all the work: it names the table, sets
 * the key, maps each property to its column and type, and declares two required parent
 * relationships. Entity Framework reads these settings once an instance is registered with a
 * DbModelBuilder.
 */
using System.ComponentModel.DataAnnotations.Schema;
using System.Data.Entity.ModelConfiguration;
using Torlenex.JTLWawi.JtlWawi1_0.Entities;

namespace Torlenex.JTLWawi.JtlWawi1_0.Maps
{
    public class Amazon_FbaInboundPositionConfiguration : EntityTypeConfiguration<Amazon_FbaInboundPosition>
    {
        /// <summary>
        /// Chains with "Amazon", so a caller that passes nothing gets the table name
        /// "Amazon.tFbaInboundPosition".
        /// </summary>
        public Amazon_FbaInboundPositionConfiguration()
            : this("Amazon")
        {
        }

        public Amazon_FbaInboundPositionConfiguration(string schema)
        {
            // The schema is joined to the table name with a dot, so "Sales" gives
            // "Sales.tFbaInboundPosition", which Entity Framework splits into schema and table.
            this.ToTable(schema + ".tFbaInboundPosition");
            // The key is a single column; its identity option below makes Entity Framework leave
            // the value to the database on insert and read it back afterwards.
            this.HasKey(x => x.FbaInboundPositionId);

            // Properties
            // Primary Key
            this.Property(x => x.FbaInboundPositionId).HasColumnName(@"kFbaInboundPosition").IsRequired().HasColumnType("int").HasDatabaseGeneratedOption(DatabaseGeneratedOption.Identity);

            // Table & Column Mappings
            this.Property(x => x.FbaInboundId).HasColumnName(@"kFbaInbound").IsRequired().HasColumnType("int");
            // This required foreign key column is tied to UmlagerungPos by the HasRequired call at
            // the end.
            this.Property(x => x.UmlagerungPosId).HasColumnName(@"kUmlagerungPos").IsRequired().HasColumnType("int");
            // IsOptional makes the column nullable, and nvarchar(100) caps the stored SKU text at
            // 100 characters.
            this.Property(x => x.Sku).HasColumnName(@"cSKU").IsOptional().HasColumnType("nvarchar").HasMaxLength(100);
            this.Property(x => x.Fnsku).HasColumnName(@"cFNSKU").IsOptional().HasColumnType("nvarchar").HasMaxLength(100);
            this.Property(x => x.BoxQuantity).HasColumnName(@"nBoxQuantity").IsRequired().HasColumnType("int");
            this.Property(x => x.PackagingDetailId).HasColumnName(@"kPackagingDetail").IsOptional().HasColumnType("int");
            this.Property(x => x.PrepCategory).HasColumnName(@"cPrepCategory").IsOptional().HasColumnType("nvarchar").HasMaxLength(255);
            // In Entity Framework 6, tinyint pairs with a byte property or a byte-based enum, so
            // LabelOwner and PrepOwner must keep one of those types.
            this.Property(x => x.LabelOwner).HasColumnName(@"nLabelOwner").IsRequired().HasColumnType("tinyint");
            this.Property(x => x.PrepOwner).HasColumnName(@"nPrepOwner").IsRequired().HasColumnType("tinyint");
            this.Property(x => x.PackagingDetailType).HasColumnName(@"nPackagingDetailType").IsOptional().HasColumnType("tinyint");
            this.Property(x => x.UnitsPerCarton).HasColumnName(@"nUnitsPerCarton").IsOptional().HasColumnType("int");
            this.Property(x => x.UnitsPerPallet).HasColumnName(@"nUnitsPerPallet").IsOptional().HasColumnType("int");
            // Precision 25 with scale 13 leaves 12 digits before the decimal point, so the largest
            // value is 999999999999.9999999999999.
            this.Property(x => x.Width).HasColumnName(@"fWidth").IsOptional().HasColumnType("decimal").HasPrecision(25, 13);
            this.Property(x => x.Height).HasColumnName(@"fHeight").IsOptional().HasColumnType("decimal").HasPrecision(25, 13);
            this.Property(x => x.Depth).HasColumnName(@"fDepth").IsOptional().HasColumnType("decimal").HasPrecision(25, 13);
            this.Property(x => x.Weight).HasColumnName(@"fWeight").IsOptional().HasColumnType("decimal").HasPrecision(25, 13);
            this.Property(x => x.PalletQuantity).HasColumnName(@"nPalletQuantity").IsOptional().HasColumnType("int");
            // datetime2 reaches back to year 1, so a DateTime.MinValue is stored rather than
            // overflowing the range of datetime.
            this.Property(x => x.Mhd).HasColumnName(@"dMhd").IsOptional().HasColumnType("datetime2");

            // Relationships
            this.HasRequired(a => a.Amazon_FbaInbound).WithMany(b => b.Amazon_FbaInboundPositions).HasForeignKey(c => c.FbaInboundId);
            // Same pattern for the second parent, whose collection property carries the same name,
            // Amazon_FbaInboundPositions.
            this.HasRequired(a => a.UmlagerungPos).WithMany(b => b.Amazon_FbaInboundPositions).HasForeignKey(c => c.UmlagerungPosId);

        }
    }

}
