using System.ComponentModel.DataAnnotations.Schema;
using System.Data.Entity.ModelConfiguration;
using Torlenex.JTLWawi.JtlWawi1_0.Entities;

namespace Torlenex.JTLWawi.JtlWawi1_0.Maps
{
    /// <summary>
    /// Mapping for the <see cref="Amazon_FbaPlacementOption"/> entity.
    /// </summary>
    public class Amazon_FbaPlacementOptionConfiguration : EntityTypeConfiguration<Amazon_FbaPlacementOption>
    {
        #region Constructors

        /// <summary>
        /// Initializes a new instance of the <see cref="Amazon_FbaPlacementOptionConfiguration" /> class.
        /// </summary>
        public Amazon_FbaPlacementOptionConfiguration()
            : this("Amazon")
        {
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="Amazon_FbaPlacementOptionConfiguration" /> class for the specified <paramref name="schema"/>.
        /// </summary>
        /// <param name="schema">The schema.</param>
        public Amazon_FbaPlacementOptionConfiguration(string schema)
        {
            // Placement options belong to an inbound shipment, and each one is linked to it
            // through kFbaInbound.
            ToTable(schema + ".tFbaPlacementOption");
            HasKey(x => x.FbaPlacementOptionId);

            // Properties
            Property(x => x.FbaPlacementOptionId).IsRequired().HasColumnType("int").HasDatabaseGeneratedOption(DatabaseGeneratedOption.Identity).HasColumnName("kFbaPlacementOption");
            Property(x => x.FbaInboundId).IsRequired().HasColumnType("int").HasColumnName("kFbaInbound");
            // The placement option id may be null, so rows can exist before that id has been
            // assigned.
            Property(x => x.PlacementOptionId).IsOptional().HasColumnType("nvarchar").HasMaxLength(100).HasColumnName("cPlacementOptionId");
            // Uses datetime2 to keep the full .NET DateTime range. The name marks the value as
            // UTC, and nothing here converts it.
            Property(x => x.ExpirationUtc).IsOptional().HasColumnType("datetime2").HasColumnName("dExpirationUtc");
            // Sort is required and sets the order of options within an inbound shipment. Duplicate
            // values are not prevented by this mapping.
            Property(x => x.Sort).IsRequired().HasColumnType("int").HasColumnName("nSort");
            // Stored as a bit column. This mapping places no limit on how many options of one
            // inbound shipment are marked as selected.
            Property(x => x.Selected).IsRequired().HasColumnType("bit").HasColumnName("nSelected");

            // Relationships
            HasRequired(a => a.Amazon_FbaInbound).WithMany(b => b.Amazon_FbaPlacementOptions).HasForeignKey(c => c.FbaInboundId);
        }

        #endregion
    }
}
