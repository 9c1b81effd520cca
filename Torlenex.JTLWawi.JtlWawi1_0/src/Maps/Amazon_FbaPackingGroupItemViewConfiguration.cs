/*
 * Maps the Amazon packing-group item view onto the Amazon_FbaPackingGroupItemView entity for an
 * Entity Framework 6 code-first model, giving each property its column name, SQL type and
 * nullability. The parameterless constructor chains into the schema constructor with "Amazon", so
 * both constructors build the same mapping apart from the schema. The mapping only takes effect
 * once an instance is registered with the model builder.
 */
namespace Torlenex.JTLWawi.JtlWawi1_0.Maps
{
	using Torlenex.JTLWawi.JtlWawi1_0.Entities;

	public class Amazon_FbaPackingGroupItemViewConfiguration : System.Data.Entity.ModelConfiguration.EntityTypeConfiguration<Amazon_FbaPackingGroupItemView>
	{
		public Amazon_FbaPackingGroupItemViewConfiguration() : this("Amazon") {}
		public Amazon_FbaPackingGroupItemViewConfiguration(string schema)
		{
			ToTable(schema + ".vFbaPackingGroupItem");
			// The view has no single identity column, so four columns together form the key, and
			// each of them is declared required below. Rows that agree on all four values are
			// resolved by the context to one entity.
			HasKey(x => new { x.FbaPackingOptionPackingGroupItemId, x.FbaPackingOptionPackingGroupId, x.Quantity, x.LabelOwner });

			Property(x => x.Nummer).HasColumnName(@"nNummer").IsOptional().HasColumnType("bigint");
			Property(x => x.FbaPackingOptionPackingGroupItemId).HasColumnName(@"kFbaPackingOptionPackingGroupItem").IsRequired().HasColumnType("int");
			Property(x => x.FbaPackingOptionPackingGroupId).HasColumnName(@"kFbaPackingOptionPackingGroup").IsRequired().HasColumnType("int");
			Property(x => x.FbaInboundId).HasColumnName(@"kFbaInbound").IsOptional().HasColumnType("int");
			Property(x => x.ArtNr).HasColumnName(@"cArtNr").IsOptional().HasColumnType("nvarchar").HasMaxLength(100);
			Property(x => x.FnSku).HasColumnName(@"cFnSku").IsOptional().HasColumnType("nvarchar").HasMaxLength(100);
			Property(x => x.Sku).HasColumnName(@"cSku").IsOptional().HasColumnType("nvarchar").HasMaxLength(100);
			Property(x => x.Quantity).HasColumnName(@"nQuantity").IsRequired().HasColumnType("int");
			// tinyint columns map to byte values, and LabelOwner cannot be null because it is part
			// of the key.
			Property(x => x.LabelOwner).HasColumnName(@"nLabelOwner").IsRequired().HasColumnType("tinyint");
			Property(x => x.PrepOwner).HasColumnName(@"nPrepOwner").IsOptional().HasColumnType("tinyint");
			Property(x => x.PrepType).HasColumnName(@"cPrepType").IsOptional().HasColumnType("nvarchar").HasMaxLength(100);
		}
	}

}
