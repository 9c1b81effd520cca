/*
 * Maps VersandtoolDruckEinstellung onto tVersandtoolDruckEinstellung, in "dbo" unless another
 * schema is passed. Each row has an identity key, a required nVersandSchnittstelle, cRechnername
 * and cDruckername, an optional kBenutzer, and optional tinyint nPageScaling and nOrientation. The
 * database assigns the key on insert.
 */
using Torlenex.JTLWawi.JtlWawi1_0.Entities;
using System.Data.Entity.ModelConfiguration;
using System.ComponentModel.DataAnnotations.Schema;

namespace Torlenex.JTLWawi.JtlWawi1_0.Maps
{
    // VersandtoolDruckEinstellung
    public class VersandtoolDruckEinstellungConfiguration : EntityTypeConfiguration<VersandtoolDruckEinstellung> 
    {
        public VersandtoolDruckEinstellungConfiguration()
            : this("dbo")
        {
        }
 
        public VersandtoolDruckEinstellungConfiguration(string schema)
        {
            ToTable(schema + ".tVersandtoolDruckEinstellung");
            HasKey(x => x.VersandtoolDruckEinstellungId);
            // EF sends no key on insert and reads the generated value back into
            // VersandtoolDruckEinstellungId after SaveChanges.
            Property(x => x.VersandtoolDruckEinstellungId).HasColumnName("kVersandtoolDruckEinstellung").IsRequired().HasColumnType("int").HasDatabaseGeneratedOption(DatabaseGeneratedOption.Identity);
            Property(x => x.VersandSchnittstelle).HasColumnName("nVersandSchnittstelle").IsRequired().HasColumnType("tinyint");
            // Both cRechnername and cDruckername are required but have no length limit here, so a
            // null value fails EF validation while a long value is not length-checked.
            Property(x => x.Rechnername).HasColumnName("cRechnername").IsRequired().HasColumnType("nvarchar");
            // kBenutzer is optional, so a row can be saved without it.
            Property(x => x.BenutzerId).HasColumnName("kBenutzer").IsOptional().HasColumnType("int");
            Property(x => x.Druckername).HasColumnName("cDruckername").IsRequired().HasColumnType("nvarchar");
            Property(x => x.PageScaling).HasColumnName("nPageScaling").IsOptional().HasColumnType("tinyint");
            Property(x => x.Orientation).HasColumnName("nOrientation").IsOptional().HasColumnType("tinyint");
            // Because every write changes bRowversion, saving an entity loaded before another
            // writer's change throws a concurrency exception instead of overwriting that change.
            Property(x => x.Rowversion).HasColumnName("bRowversion").IsRequired().HasColumnType("timestamp").HasMaxLength(8).IsFixedLength().IsRowVersion().HasDatabaseGeneratedOption(DatabaseGeneratedOption.Computed);
        }
    }
}
