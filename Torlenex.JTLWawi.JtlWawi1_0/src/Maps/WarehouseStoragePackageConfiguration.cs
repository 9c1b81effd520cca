// The map of WarehouseStoragePackage.
using System.ComponentModel.DataAnnotations.Schema;
using System.Data.Entity.ModelConfiguration;
using Torlenex.JTLWawi.JtlWawi1_0.Entities;

namespace Torlenex.JTLWawi.JtlWawi1_0.Maps
{
    /// <summary>
    /// Maps WarehouseStoragePackage onto tWMSEazyPack, one row per recorded Menge of an article at
    /// a storage place for a picklist.
    /// </summary>
    public class WarehouseStoragePackageConfiguration : EntityTypeConfiguration<WarehouseStoragePackage>
    {
        public WarehouseStoragePackageConfiguration()
            : this("dbo")
        {
        }

        public WarehouseStoragePackageConfiguration(string schema)
        {
            ToTable(schema + ".tWMSEazyPack");
            HasKey(x => x.WarehouseStoragePackageId);

            // The package id is an identity column, assigned by the database on insert.
            Property(x => x.WarehouseStoragePackageId).HasColumnName(@"kWMSEazyPack").IsRequired().HasColumnType("int").HasDatabaseGeneratedOption(DatabaseGeneratedOption.Identity);
            // PicklisteId, ArtikelId and WarenLagerPlatzId are required, and unlike in the picked
            // variant, ArtikelId may not be null here.
            Property(x => x.PicklisteId).HasColumnName(@"kPickliste").IsRequired().HasColumnType("int");
            Property(x => x.ArtikelId).HasColumnName(@"kArtikel").IsRequired().HasColumnType("int");
            Property(x => x.WarenLagerPlatzId).HasColumnName(@"kWarenLagerPlatz").IsRequired().HasColumnType("int");
            // ChargenNr, MHD and Seriennummer are optional, and the two strings are capped at 255
            // characters.
            Property(x => x.ChargenNr).HasColumnName(@"cChargenNr").IsOptional().HasColumnType("nvarchar").HasMaxLength(255);
            Property(x => x.MHD).HasColumnName(@"dMHD").IsOptional().HasColumnType("datetime");
            Property(x => x.Seriennummer).HasColumnName(@"cSeriennummer").IsOptional().HasColumnType("nvarchar").HasMaxLength(255);
            // Menge has 25 digits, 13 of them after the point, which leaves 12 before it.
            Property(x => x.Menge).HasColumnName(@"fMenge").IsRequired().HasColumnType("decimal").HasPrecision(25, 13);
            // ErfassungsZeit is a required datetime, so it must be set to a real time before
            // saving.
            Property(x => x.ErfassungsZeit).HasColumnName(@"dErfassungsZeit").IsRequired().HasColumnType("datetime");
        }
    }
}
