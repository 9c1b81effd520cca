/*
 * Maps a name/value settings entity onto the table tFulfillerStammdatenKonfiguration, using the
 * schema FulfillmentNetwork unless another schema is given.
 */
using System.Data.Entity.ModelConfiguration;
using System.Linq;
using Torlenex.JTLWawi.JtlWawi1_0.Entities;

namespace Torlenex.JTLWawi.JtlWawi1_0.Maps
{
    public class FulfillmentNetwork_FulfillerStammdatenKonfigurationConfiguration : EntityTypeConfiguration<FulfillmentNetwork_FulfillerStammdatenKonfiguration>
    {
        public FulfillmentNetwork_FulfillerStammdatenKonfigurationConfiguration()
            : this("FulfillmentNetwork")
        {
        }

        public FulfillmentNetwork_FulfillerStammdatenKonfigurationConfiguration(string schema)
        {
            ToTable(string.Concat(schema, ".tFulfillerStammdatenKonfiguration"));
            // The name alone is the key, so each setting name can appear only once. It is not
            // database-generated, so the caller must supply it on insert.
            HasKey(x => x.Name);

            // Properties
            Property(x => x.Name).HasColumnName(@"cName").IsRequired().HasColumnType("nvarchar").HasMaxLength(255).HasDatabaseGeneratedOption(System.ComponentModel.DataAnnotations.Schema.DatabaseGeneratedOption.None);
            // The value is required and is capped at 255 characters, the same limit as the name.
            Property(x => x.Value).HasColumnName(@"cValue").IsRequired().HasColumnType("nvarchar").HasMaxLength(255);
        }
    }
}
