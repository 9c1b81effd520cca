using System.Data.Entity.ModelConfiguration;
using Torlenex.JTLWawi.JtlWawi1_0.Entities;

namespace Torlenex.JTLWawi.JtlWawi1_0.Maps
{
    /// <summary>
    /// Provides method for mapping an SCX_OrderShippingShippedFromView object to a row of a database table vOrderShippingShippedFrom.
    /// </summary>
    public class SCX_OrderShippingShippedFromViewConfiguration
       : EntityTypeConfiguration<SCX_OrderShippingShippedFromView>
    {
        /// <summary>
        /// Constructor.
        /// </summary>
        public SCX_OrderShippingShippedFromViewConfiguration()
           : this("SCX")
        {
        }

        /// <summary>
        /// Constructor with schema name for testing purposes.
        /// </summary>
        /// <param name="schema">Schema name.</param>
        public SCX_OrderShippingShippedFromViewConfiguration(string schema)
        {
            /* table */
            ToTable(schema + ".vOrderShippingShippedFrom");

            /* columns */
            Property(x => x.AuftragId)
                .HasColumnName("kAuftrag")
                .IsRequired().HasColumnType("int");

            // City and postcode are optional; only the country is required for a ship-from row.
            Property(x => x.City)
                .HasColumnName("cCity")
                .IsOptional().HasColumnType("nvarchar").HasMaxLength(255);

            // Part of the key; an order can have one row per country, and a value longer than 5
            // characters cannot be stored.
            Property(x => x.CountryIso)
                .HasColumnName("cCountryIso")
                .IsRequired().HasColumnType("nvarchar").HasMaxLength(5);

            // Stored as text up to 255 characters, so leading zeros in postcodes are kept.
            Property(x => x.Postcode)
                .HasColumnName("cPostcode")
                .IsOptional().HasColumnType("nvarchar").HasMaxLength(255);

            /* keys */
            HasKey(x => new {x.AuftragId, x.CountryIso});
        }
    }
}
