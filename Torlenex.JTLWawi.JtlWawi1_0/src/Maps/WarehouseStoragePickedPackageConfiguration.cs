// The map of WarehouseStoragePickedPackage.
using System.ComponentModel.DataAnnotations.Schema;
using System.Data.Entity.ModelConfiguration;
using Torlenex.JTLWawi.JtlWawi1_0.Entities;

namespace Torlenex.JTLWawi.JtlWawi1_0.Maps
{
    /// <summary>
    /// Maps WarehouseStoragePickedPackage onto tWMSEazyPackGepickt. Compared with the tWMSEazyPack
    /// map, it adds a GUID, a MandantId, IdentKennung, a transaction type, kRefPickIn and a link to
    /// a picklist position.
    /// </summary>
    public class WarehouseStoragePickedPackageConfiguration : EntityTypeConfiguration<WarehouseStoragePickedPackage>
    {
        public WarehouseStoragePickedPackageConfiguration()
            : this("dbo")
        {
        }

        public WarehouseStoragePickedPackageConfiguration(string schema)
        {
            // With the default schema the table resolves to dbo.tWMSEazyPackGepickt.
            ToTable(schema + ".tWMSEazyPackGepickt");
            HasKey(x => x.WarehouseStoragePickedPackageId);

            // The row id is an identity column, assigned by the database on insert.
            Property(x => x.WarehouseStoragePickedPackageId).HasColumnName(@"kWMSEazyPackGepickt").IsRequired().HasColumnType("int").HasDatabaseGeneratedOption(DatabaseGeneratedOption.Identity);
            // Guid is a required uniqueidentifier column, and no value is generated for it here,
            // so the application must assign the property.
            Property(x => x.Guid).HasColumnName(@"cGuid").IsRequired().HasColumnType("uniqueidentifier");
            Property(x => x.MandantId).HasColumnName(@"kMandant").IsRequired().HasColumnType("int");
            Property(x => x.PicklisteId).HasColumnName(@"kPickliste").IsRequired().HasColumnType("int");
            // ArtikelId is optional here, so a picked row may have no article.
            Property(x => x.ArtikelId).HasColumnName(@"kArtikel").IsOptional().HasColumnType("int");
            Property(x => x.WarenLagerPlatzId).HasColumnName(@"kWarenLagerPlatz").IsRequired().HasColumnType("int");
            Property(x => x.ChargenNr).HasColumnName(@"cChargenNr").IsOptional().HasColumnType("nvarchar").HasMaxLength(255);
            Property(x => x.MHD).HasColumnName(@"dMHD").IsOptional().HasColumnType("datetime");
            Property(x => x.Seriennummer).HasColumnName(@"cSeriennummer").IsOptional().HasColumnType("nvarchar").HasMaxLength(255);
            // IdentKennung is an optional nvarchar of at most 255 characters.
            Property(x => x.IdentKennung).HasColumnName(@"cIdentKennung").IsOptional().HasColumnType("nvarchar").HasMaxLength(255);
            // Menge keeps 13 decimal places out of 25 digits, which leaves 12 before the point.
            Property(x => x.Menge).HasColumnName(@"fMenge").IsRequired().HasColumnType("decimal").HasPrecision(25, 13);
            Property(x => x.ErfassungsZeit).HasColumnName(@"dErfassungsZeit").IsRequired().HasColumnType("datetime");
            // NEazyPackTransactionType and RefPickIn are nullable ints, and nothing in this map
            // ties RefPickIn to another entity.
            Property(x => x.NEazyPackTransactionType).HasColumnName(@"nEazyPackTransactionType").IsOptional().HasColumnType("int");
            Property(x => x.RefPickIn).HasColumnName(@"kRefPickIn").IsOptional().HasColumnType("int");

            // The position is referenced by its kPicklistePos column; the entity has no property
            // of its own for it.
            HasOptional(x => x.PicklistPos).WithMany().Map(x => x.MapKey("kPicklistePos"));
        }
    }
}
