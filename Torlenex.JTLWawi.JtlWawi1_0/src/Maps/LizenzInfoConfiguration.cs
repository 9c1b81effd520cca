/*
 * Maps LizenzInfo to tLizenzInfo, with an identity key, required application and license ids, a
 * last-used date and an optional shop type of up to 500 characters. Unlike the list view tables,
 * this mapping defines no rowversion column.
 */
using System;
using System.ComponentModel.DataAnnotations.Schema;
using System.Data.Entity.ModelConfiguration;
using Torlenex.JTLWawi.JtlWawi1_0.Entities;


namespace Torlenex.JTLWawi.JtlWawi1_0.Maps
{
  public class LizenzInfoConfiguration : EntityTypeConfiguration<LizenzInfo>
  {
    public LizenzInfoConfiguration() : this("dbo")
    {
    }

    public LizenzInfoConfiguration(string schema)
    {
      ToTable(schema + ".tLizenzInfo");
      // The identity key is assigned by SQL Server on insert and read back after saving.
      HasKey(x => x.LizenzInfoId);


      // Properties
      Property(x => x.LizenzInfoId)
          .HasColumnName(@"kLizenzInfo")
          .IsRequired()
          .HasColumnType("int")
          .HasDatabaseGeneratedOption(DatabaseGeneratedOption.Identity);

      Property(x => x.ApplicationId)
          .HasColumnName(@"kApplication")
          .IsRequired()
          .HasColumnType("int");

      Property(x => x.ShopType)
          .HasColumnName(@"cShopType")
          .IsOptional()
          .HasColumnType("nvarchar")
          .HasMaxLength(500);

      // LastUsed is a NOT NULL SQL datetime, whose range starts in 1753, so DateTime.MinValue
      // cannot be stored here.
      Property(x => x.LastUsed)
          .HasColumnName(@"dLastUsed")
          .IsRequired()
          .HasColumnType("datetime");

      Property(x => x.LicenseId)
          .HasColumnName(@"kLicense")
          .IsRequired()
          .HasColumnType("int");
    }
  }
}
