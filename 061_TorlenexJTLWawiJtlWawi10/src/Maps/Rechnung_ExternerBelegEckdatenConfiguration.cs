/*
 * Maps the external-document summary entity onto schema.tExternerBelegEckdaten with Entity
 * Framework 6 fluent configuration, and the parameterless constructor defaults the schema to
 * "Rechnung". The row is the dependent half of a one-to-one link to Rechnung_ExternerBeleg.
 */
using System.ComponentModel.DataAnnotations.Schema;
using System.Data.Entity;
using System.Data.Entity.ModelConfiguration;
using Torlenex.JTLWawi.JtlWawi1_0.Entities;

namespace Torlenex.JTLWawi.JtlWawi1_0.Maps
{
    public class Rechnung_ExternerBelegEckdatenConfiguration : EntityTypeConfiguration<Rechnung_ExternerBelegEckdaten>
    {
        public Rechnung_ExternerBelegEckdatenConfiguration() : this("Rechnung") { }

        public Rechnung_ExternerBelegEckdatenConfiguration(string schema) 
        {
			ToTable(schema + ".tExternerBelegEckdaten");
			HasKey(x => x.ExternerBelegId);

			// The database does not generate this key: in this one-to-one mapping the key is also
			// the foreign key, so it must hold the parent document's key.
			Property(x => x.ExternerBelegId).HasColumnName("kExternerBeleg").IsRequired().HasColumnType("int").HasDatabaseGeneratedOption(DatabaseGeneratedOption.None);
			Property(x => x.VkBrutto).HasColumnName("fVkBrutto").IsOptional().HasColumnType("decimal").HasPrecision(25, 13);
			Property(x => x.VkNetto).HasColumnName("fVkNetto").IsOptional().HasColumnType("decimal").HasPrecision(25, 13);
			Property(x => x.IstStorniert).HasColumnName("nIstStorniert").IsOptional().HasColumnType("bit");
			Property(x => x.Fehlercode).HasColumnName("nFehlercode").IsRequired().HasColumnType("int");
			// This is the concurrency token: an update or delete fails with a concurrency
			// exception if the row changed after it was loaded.
			Property(x => x.Rowversion).HasColumnName("bRowversion").IsRequired().IsFixedLength().HasColumnType("timestamp").HasMaxLength(8).IsRowVersion().HasDatabaseGeneratedOption(DatabaseGeneratedOption.Computed);

			// Foreign keys
			HasRequired(a => a.Rechnung_ExternerBeleg).WithOptional(b => b.Rechnung_ExternerBelegEckdaten);
        }
    }
}
