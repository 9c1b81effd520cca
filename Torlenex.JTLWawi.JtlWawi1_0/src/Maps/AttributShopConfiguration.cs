/*
 * Maps tAttributShop, which records which shops an attribute is assigned to, onto AttributShop.
 * The link to Attribut is configured through Shops in AttributConfiguration, and InitializePartial
 * here adds the required link to Shop.
 */
namespace Torlenex.JTLWawi.JtlWawi1_0.Maps
{
    using System.ComponentModel.DataAnnotations.Schema;
    using System.Data.Entity;
    using System.Data.Entity.Core.Objects.DataClasses;

    

    public class AttributShopConfiguration : System.Data.Entity.ModelConfiguration.EntityTypeConfiguration<Entities.AttributShop>
    {
        /// <summary>
        /// With the default schema "dbo" the table name becomes "dbo.tAttributShop".
        /// </summary>
        public AttributShopConfiguration()
            : this("dbo")
        {
        }

        public AttributShopConfiguration(string schema) 
        {
            ToTable(schema + ".tAttributShop");
            // The composite key allows one row per attribute and shop pair, so assigning the same
            // attribute to a shop twice would violate the key. Neither part is generated.
            HasKey(x => new { x.AttributId, x.ShopId });

            // Properties
            Property(x => x.AttributId)
                .HasColumnName(@"kAttribut")
                .IsRequired()
                .HasColumnType("int")
                .HasDatabaseGeneratedOption(System.ComponentModel.DataAnnotations.Schema.DatabaseGeneratedOption.None);

            Property(x => x.ShopId)
                .HasColumnName(@"kShop")
                .IsRequired()
                .HasColumnType("int")
                .HasDatabaseGeneratedOption(System.ComponentModel.DataAnnotations.Schema.DatabaseGeneratedOption.None);

            // A server-computed row version that EF checks on update and delete, throwing
            // DbUpdateConcurrencyException when the row changed after it was loaded.
            Property(x => x.Rowversion)
                .HasColumnName(@"bRowversion")
                .IsRequired()
                .IsFixedLength()
                .HasColumnType("timestamp")
                .HasMaxLength(8)
                .IsRowVersion()
                .HasDatabaseGeneratedOption(System.ComponentModel.DataAnnotations.Schema.DatabaseGeneratedOption.Computed);

            InitializePartial();
        }

        /// <summary>
        /// Each row must point through ShopId to an existing shop. WithMany() with no argument
        /// leaves Shop without a collection of these rows.
        /// </summary>
        private void InitializePartial()
        {
            // Relationships
            this.HasRequired(x => x.Shop)
                .WithMany()
                .HasForeignKey(x => x.ShopId);
        }
    }
}
