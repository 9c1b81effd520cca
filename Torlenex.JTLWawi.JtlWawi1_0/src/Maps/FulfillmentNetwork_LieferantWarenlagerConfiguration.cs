/*
 * Maps the entity pairing a supplier id with a warehouse id onto tLieferantWarenlager in the given
 * schema, which defaults to FulfillmentNetwork.
 */
using System;
using System.ComponentModel.DataAnnotations.Schema;
using System.Data.Entity.ModelConfiguration;
using Torlenex.JTLWawi.JtlWawi1_0.Entities;

namespace Torlenex.JTLWawi.JtlWawi1_0.Maps
{
    public class FulfillmentNetwork_LieferantWarenlagerConfiguration : EntityTypeConfiguration<FulfillmentNetwork_LieferantWarenlager>
    {
        public FulfillmentNetwork_LieferantWarenlagerConfiguration() : this("FulfillmentNetwork") { }

        public FulfillmentNetwork_LieferantWarenlagerConfiguration(String schema)
        {
            ToTable(schema + ".tLieferantWarenlager");
            HasKey(x => x.LieferantWarenlagerId);

            // The database assigns the key as an identity on insert and Entity Framework reads it
            // back, so a value set beforehand is not stored.
            Property(x => x.LieferantWarenlagerId).HasColumnName("kLieferantWarenlager").IsRequired().HasColumnType("int").HasDatabaseGeneratedOption(DatabaseGeneratedOption.Identity);
            Property(x => x.LieferantId).HasColumnName("kLieferant").IsRequired().HasColumnType("int");
            Property(x => x.WarenlagerId).HasColumnName("kWarenlager").IsRequired().HasColumnType("int");
            // As a rowversion concurrency token, this 8-byte timestamp is added to the WHERE
            // clause of updates and deletes; if another writer changed the row, no row matches and
            // the save fails with a concurrency exception.
            Property(x => x.Rowversion).HasColumnName("bRowversion").IsRequired().IsFixedLength().HasColumnType("timestamp").HasMaxLength(8).IsRowVersion().HasDatabaseGeneratedOption(DatabaseGeneratedOption.Computed);
        }
    }
}
