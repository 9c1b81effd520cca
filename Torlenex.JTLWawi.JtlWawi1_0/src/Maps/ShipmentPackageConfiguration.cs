/*
 * Maps the ShipmentPackage entity onto the tVersand table for Entity Framework 6, in the dbo
 * schema by default or in a given schema. The constructor maps each column with its SQL type,
 * whether it is required and its length or precision, then calls InitializePartial. That method
 * wires three relationships: a required User, an optional ShipmentMethod and the ShipmentPos
 * positions that point back to the package. Several id columns, among them kLieferschein,
 * kLogistik, kKartonAuftragPos and kReturnVersandart, are mapped only as plain values with no
 * navigation.
 */
using System.Data.Entity.ModelConfiguration;

namespace Torlenex.JTLWawi.JtlWawi1_0.Maps
{
    public class ShipmentPackageConfiguration : EntityTypeConfiguration<Torlenex.JTLWawi.JtlWawi1_0.Entities.ShipmentPackage>
    {
        /// <summary>
        /// Chains to the schema overload, so the default target is dbo.tVersand.
        /// </summary>
        public ShipmentPackageConfiguration() : this("dbo")
        {
        }
        public ShipmentPackageConfiguration(string schema)
        {
            ToTable(schema + ".tVersand");
            HasKey(x => x.VersandId);

            // Identity means the database assigns kVersand on insert and EF reads it back after
            // saving, so any VersandId set on a new package is not sent.
            Property(x => x.VersandId)
               .HasColumnName(@"kVersand")
               .IsRequired()
               .HasColumnType("int")
               .HasDatabaseGeneratedOption(System.ComponentModel.DataAnnotations.Schema.DatabaseGeneratedOption.Identity)
               ;

            // Required, but no relationship is configured for it, unlike BenutzerId, which backs
            // User below.
            Property(x => x.LieferscheinId)
               .HasColumnName(@"kLieferschein")
               .IsRequired()
               .HasColumnType("int")
               ;

            Property(x => x.BenutzerId)
               .HasColumnName(@"kBenutzer")
               .IsRequired()
               .HasColumnType("int")
               ;

            // kLogistik is a nullable int id, separate from the cLogistiker text column mapped
            // further down.
            Property(x => x.LogistikerId)
               .HasColumnName(@"kLogistik")
               .IsOptional()
               .HasColumnType("int")
               ;

            Property(x => x.IdentCode)
               .HasColumnName(@"cIdentCode")
               .IsOptional()
               .HasColumnType("nvarchar")
               .HasMaxLength(255)
               ;

            Property(x => x.Erstellt)
               .HasColumnName(@"dErstellt")
               .IsOptional()
               .HasColumnType("datetime")
               ;

            Property(x => x.Hinweis)
               .HasColumnName(@"cHinweis")
               .IsOptional()
               .HasColumnType("nvarchar")
               .HasMaxLength(255)
               ;

            // decimal(25,13) keeps 13 digits after the point and 12 before it, so a weight of 1.5
            // is stored as 1.5000000000000.
            Property(x => x.Gewicht)
               .HasColumnName(@"fGewicht")
               .IsRequired()
               .HasColumnType("decimal")
               .HasPrecision(25, 13)
               ;

            // The nullable foreign key for ShipmentMethod; null means the package has no shipment
            // method.
            Property(x => x.ShipmentMethodId)
               .HasColumnName(@"kVersandArt")
               .IsOptional()
               .HasColumnType("int")
               ;

            Property(x => x.Logistiker)
               .HasColumnName(@"cLogistiker")
               .IsOptional()
               .HasColumnType("nvarchar")
               .HasMaxLength(50)
               ;

            Property(x => x.FullfillmentCenter)
               .HasColumnName(@"cFulfillmentCenter")
               .IsOptional()
               .HasColumnType("nvarchar")
               .HasMaxLength(50)
               ;

            Property(x => x.Ankunftszeit)
               .HasColumnName(@"dAnkunftszeit")
               .IsOptional()
               .HasColumnType("datetime")
               ;

            Property(x => x.VerpackungszeitInSek)
               .HasColumnName(@"nVerpackZeitSek")
               .IsRequired()
               .HasColumnType("int")
               ;

            Property(x => x.Versendet)
               .HasColumnName(@"dVersendet")
               .IsOptional()
               .HasColumnType("datetime")
               ;

            // A tinyint column, so stored values range from 0 to 255.
            Property(x => x.Status)
               .HasColumnName(@"nStatus")
               .IsRequired()
               .HasColumnType("tinyint")
               ;

            // A text column that is distinct from ShipmentPos.ShipmentId, which is the int
            // kVersand that links positions to this package.
            Property(x => x.ShipmentId)
               .HasColumnName(@"cShipmentId")
               .IsOptional()
               .HasColumnType("nvarchar")
               .HasMaxLength(50)
               ;

            Property(x => x.Reference)
               .HasColumnName(@"cReference")
               .IsOptional()
               .HasColumnType("nvarchar")
               .HasMaxLength(255)
               ;

            Property(x => x.ShipmentOrderId)
               .HasColumnName(@"cShipmentOrderId")
               .IsOptional()
               .HasColumnType("nvarchar")
               .HasMaxLength(100)
               ;

            // An optional id stored as a plain column, with no relationship configured for it.
            Property(x => x.KartonAuftragPosId)
               .HasColumnName(@"kKartonAuftragPos")
               .IsOptional()
               .HasColumnType("int")
               ;

            Property(x => x.Rowversion)
               .HasColumnName(@"bRowversion")
               .IsRequired()
               .IsFixedLength()
               .HasColumnType("timestamp")
               .HasMaxLength(8)
               .IsRowVersion()   // required for Entity Framework Optimistic Concurrency. Can't use .IsConcurrencyToken() because byte[] can't be used in a 'where' statement
               .HasDatabaseGeneratedOption(System.ComponentModel.DataAnnotations.Schema.DatabaseGeneratedOption.Computed)
               ;

            Property(x => x.EnclosedReturnIdentCode)
               .HasColumnName(@"cEnclosedReturnIdentCode")
               .IsOptional()
               .HasColumnType("nvarchar")
               .HasMaxLength(255)
               ;

            // Stored as a required int rather than as a bit.
            Property(x => x.ViaAmazonMws)
               .HasColumnName(@"nViaAmazonMWS")
               .IsRequired()
               .HasColumnType("int")
               ;

            // An optional shipment method id for returns; unlike ShipmentMethodId, it has no
            // navigation configured.
            Property(x => x.ReturnVersandartId)
               .HasColumnName(@"kReturnVersandart")
               .IsOptional()
               .HasColumnType("int")
               ;

            InitializePartial();
        }

        /// <summary>
        /// Sets up the relationships once every column has been mapped; no navigation collections
        /// are added on User or ShipmentMethod.
        /// </summary>
        private void InitializePartial()
        {
            // Foreign keys
            HasRequired(x => x.User)
                .WithMany()
                .HasForeignKey(x => x.BenutzerId);
            HasOptional(x => x.ShipmentMethod)
                .WithMany()
                .HasForeignKey(x => x.ShipmentMethodId);
            // One package owns many positions; each ShipmentPos must have a package through its
            // ShipmentId (kVersand), which is also the first part of that position's composite
            // key.
            HasMany(x => x.Positions)
                .WithRequired(x => x.Shipment)
                .HasForeignKey(x => x.ShipmentId);
        }
    }
}
