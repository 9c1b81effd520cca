/*
 * Maps the entity pairing a LieferantId with a WarenlagerId to tLieferantWarenlager in the given
 * schema, with FulfillmentNetwork as the default.
 */
namespace Torlenex.JTLWawi.JtlWawi1_0.Maps
{
    using System.Data.Entity.ModelConfiguration;
    using Torlenex.JTLWawi.JtlWawi1_0.Entities;

    public class FulfillmentNetwork_LieferantWarenlagerConfiguration : EntityTypeConfiguration<FulfillmentNetwork_LieferantWarenlager>
    {
        public FulfillmentNetwork_LieferantWarenlagerConfiguration()
            : this("FulfillmentNetwork")
        {
        }

        public FulfillmentNetwork_LieferantWarenlagerConfiguration(string schema)
        {
            ToTable(schema + ".tLieferantWarenlager");
            // Identity key that the database assigns on insert.
            HasKey(x => x.LieferantWarenlagerId);

            // Properties
            Property(x => x.LieferantWarenlagerId)
                .HasColumnName("kLieferantWarenlager")
                .IsRequired()
                .HasColumnType("int")
                .HasDatabaseGeneratedOption(System.ComponentModel.DataAnnotations.Schema.DatabaseGeneratedOption.Identity);

            Property(x => x.LieferantId)
                .HasColumnName("kLieferant")
                .IsRequired()
                .HasColumnType("int");

            Property(x => x.WarenlagerId)
                .HasColumnName("kWarenlager")
                .IsRequired()
                .HasColumnType("int");

            // As a rowversion, the database changes this value on every write. EF reads it back
            // after inserts and updates, and puts the original value in the WHERE clause of
            // updates and deletes. If another writer changed the row after it was loaded,
            // SaveChanges throws a concurrency exception.
            Property(x => x.Rowversion)
                .HasColumnName("bRowversion")
                .IsRequired()
                .HasColumnType("timestamp")
                .HasMaxLength(8)
                .IsRowVersion()
                .HasDatabaseGeneratedOption(System.ComponentModel.DataAnnotations.Schema.DatabaseGeneratedOption.Computed)
                .IsFixedLength();
        }
    }
}
