/*
 * Maps the pickup-address entity onto the vReturnPickupAddress view in a configurable schema that
 * defaults to FulfillmentNetwork, setting each column's name, type, nullability and length. Every
 * column except the key is optional, so any address field may be null.
 */
using System.ComponentModel.DataAnnotations.Schema;
using System.Data.Entity.ModelConfiguration;
using Torlenex.JTLWawi.JtlWawi1_0.Entities;

// ReSharper disable once CheckNamespace
namespace Torlenex.JTLWawi.JtlWawi1_0.Maps
{
  // vReturnPickupAddress
  public class FulfillmentNetwork_ReturnPickupAddressViewConfiguration : EntityTypeConfiguration<FulfillmentNetwork_ReturnPickupAddressView>
  {
    /// <summary>
    /// Passes the default schema to the other constructor.
    /// </summary>
    public FulfillmentNetwork_ReturnPickupAddressViewConfiguration() : this("FulfillmentNetwork") {}
    
    public FulfillmentNetwork_ReturnPickupAddressViewConfiguration(string schema)
    {
      ToTable(schema + ".vReturnPickupAddress");
      // A single column identifies each row, unlike the seven-part key of the return-item view.
      HasKey(x => new { x.RmRetoureAbholAdresseId });

      // Identity tells EF that the database generates this value, so on insert EF sends no value
      // for it and reads the generated number back into the property.
      Property(x => x.RmRetoureAbholAdresseId).HasColumnName(@"kRMRetoureAbholAdresse").IsRequired().HasColumnType("int").HasDatabaseGeneratedOption(DatabaseGeneratedOption.Identity);
      Property(x => x.KundeId).HasColumnName(@"kKunde").IsOptional().HasColumnType("int");
      Property(x => x.Firma).HasColumnName(@"Firma").IsOptional().HasColumnType("nvarchar").HasMaxLength(128);
      Property(x => x.Anrede).HasColumnName(@"Anrede").IsOptional().HasColumnType("nvarchar").HasMaxLength(30);
      Property(x => x.Titel).HasColumnName(@"Titel").IsOptional().HasColumnType("nvarchar").HasMaxLength(64);
      Property(x => x.Vorname).HasColumnName(@"Vorname").IsOptional().HasColumnType("nvarchar").HasMaxLength(255);
      Property(x => x.Name).HasColumnName(@"Name").IsOptional().HasColumnType("nvarchar").HasMaxLength(255);
      Property(x => x.Strasse).HasColumnName(@"Strasse").IsOptional().HasColumnType("nvarchar").HasMaxLength(255);
      // Maximum lengths differ by column, for example 24 for PLZ, 30 for Anrede and 5 for Iso.
      // With EF's default validation, a longer string makes SaveChanges fail before any SQL is
      // sent.
      Property(x => x.Plz).HasColumnName(@"PLZ").IsOptional().HasColumnType("nvarchar").HasMaxLength(24);
      Property(x => x.Ort).HasColumnName(@"Ort").IsOptional().HasColumnType("nvarchar").HasMaxLength(255);
      Property(x => x.Land).HasColumnName(@"Land").IsOptional().HasColumnType("nvarchar").HasMaxLength(255);
      Property(x => x.Zusatz).HasColumnName(@"Zusatz").IsOptional().HasColumnType("nvarchar").HasMaxLength(60);
      Property(x => x.AdressZusatz).HasColumnName(@"AdressZusatz").IsOptional().HasColumnType("nvarchar").HasMaxLength(255);
      Property(x => x.PostId).HasColumnName(@"PostId").IsOptional().HasColumnType("nvarchar").HasMaxLength(255);
      Property(x => x.Mobil).HasColumnName(@"Mobil").IsOptional().HasColumnType("nvarchar").HasMaxLength(30);
      Property(x => x.Fax).HasColumnName(@"Fax").IsOptional().HasColumnType("nvarchar").HasMaxLength(30);
      Property(x => x.Bundesland).HasColumnName(@"Bundesland").IsOptional().HasColumnType("nvarchar").HasMaxLength(255);
      Property(x => x.Iso).HasColumnName(@"Iso").IsOptional().HasColumnType("nvarchar").HasMaxLength(5);
    }
  }
}
