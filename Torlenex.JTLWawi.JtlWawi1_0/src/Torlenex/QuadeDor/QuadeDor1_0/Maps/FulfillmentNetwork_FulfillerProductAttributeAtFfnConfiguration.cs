/*
 * Maps FulfillmentNetwork_FulfillerProductAttributeAtFfn onto tFulfillerProductAttributeAtFfn for
 * Entity Framework 6, defaulting to the FulfillmentNetwork schema. Besides the columns, it sets a
 * database-assigned key and an optimistic-concurrency row version. It also makes ProductRefId a
 * required link from each row to one FulfillmentNetwork_ProductRef, which lists its rows as
 * FulfillmentNetwork_FulfillerProductAttributeAtFfns.
 */
namespace Torlenex.QuadeDor.QuadeDor1_0.Maps
{
    using System.Data.Entity.ModelConfiguration;

    public class FulfillmentNetwork_FulfillerProductAttributeAtFfnConfiguration : EntityTypeConfiguration<Torlenex.JTLWawi.JtlWawi1_0.Entities.FulfillmentNetwork_FulfillerProductAttributeAtFfn>
    {
        public FulfillmentNetwork_FulfillerProductAttributeAtFfnConfiguration() : this("FulfillmentNetwork")
        {
        }

        public FulfillmentNetwork_FulfillerProductAttributeAtFfnConfiguration(string schema)
        {
            this.ToTable(schema + ".tFulfillerProductAttributeAtFfn");
            // FulfillerProductAttributeAtFfnId is configured below as an identity, so the database
            // assigns it on insert and EF reads it back. Any value set before the insert is not
            // written.
            this.HasKey(x => x.FulfillerProductAttributeAtFfnId);

            
            // Properties
            this.Property(x => x.FulfillerProductAttributeAtFfnId)
				.HasColumnName("kFulfillerProductAttributeAtFfn")
				.IsRequired()
				.HasColumnType("int")
				.HasDatabaseGeneratedOption(System.ComponentModel.DataAnnotations.Schema.DatabaseGeneratedOption.Identity);

            this.Property(x => x.ProductRefId)
				.HasColumnName("kProductRef")
				.IsRequired()
				.HasColumnType("int");

            // As a row version, its original value is compared in the WHERE clause of each update
            // and delete, and SaveChanges throws DbUpdateConcurrencyException if no row matches.
            // Computed makes EF reload the new 8-byte value after each save.
            this.Property(x => x.Rowversion)
				.HasColumnName("bRowversion")
				.IsRequired()
				.IsFixedLength()
				.HasColumnType("timestamp")
				.HasMaxLength(8)
                .IsRowVersion()
                .HasDatabaseGeneratedOption(System.ComponentModel.DataAnnotations.Schema.DatabaseGeneratedOption.Computed);

            this.Property(x => x.MerchantId)
				.HasColumnName("cMerchantId")
				.IsRequired()
				.HasColumnType("nvarchar")
				.HasMaxLength(10);

            this.Property(x => x.Name)
				.HasColumnName("cName")
				.IsRequired()
				.HasColumnType("nvarchar")
				.HasMaxLength(255);

            this.Property(x => x.Type)
				.HasColumnName("cType")
				.IsRequired()
				.HasColumnType("nvarchar")
				.HasMaxLength(10);

            this.Property(x => x.Value)
				.HasColumnName("cValue")
				.IsRequired()
				.HasColumnType("nvarchar")
				.HasMaxLength(255);

            
            // Relationships
            this.HasRequired(a => a.FulfillmentNetwork_ProductRef)
				.WithMany(b => b.FulfillmentNetwork_FulfillerProductAttributeAtFfns)
				.HasForeignKey(c => c.ProductRefId);

        }
    }
}
