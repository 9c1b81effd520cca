/*
 * Maps Inetbestellposeigenschaft to tinetbestellposeigenschaft for Entity Framework 6, with dbo as
 * the default schema. Each row refers to a position through the optional kInetBestellPos and
 * carries optional kEigenschaft and kEigenschaftWert ids, a text cWert and a required fAufpreis.
 * As in the position map, the key is id plus kShop, and the application supplies both parts.
 */
using System.ComponentModel.DataAnnotations.Schema;
using System.Data.Entity.ModelConfiguration;
using Torlenex.JTLWawi.JtlWawi1_0.Entities;

// ReSharper disable InconsistentNaming
// ReSharper disable PartialTypeWithSinglePart
// ReSharper disable RedundantNameQualifier
// ReSharper disable once CheckNamespace
namespace Torlenex.JTLWawi.JtlWawi1_0.Maps
{
    public class InetbestellposeigenschaftConfiguration : EntityTypeConfiguration<Inetbestellposeigenschaft>
    {
        public InetbestellposeigenschaftConfiguration() : this("dbo")
        {
        }

        public InetbestellposeigenschaftConfiguration(string schema)
        {
            ToTable(schema + ".tinetbestellposeigenschaft");
            // EF uses the order in which the key parts are listed whenever a key is passed
            // positionally, for example Find(posEigenschaftId, shopId).
            HasKey(x => new {x.InetBestellPosEigenschaftId, x.ShopId});

            Property(x => x.InetBestellPosEigenschaftId).HasColumnName(@"kInetBestellPosEigenschaft").IsRequired()
                .HasColumnType("int").HasDatabaseGeneratedOption(DatabaseGeneratedOption.None);
            Property(x => x.InetBestellPosId).HasColumnName(@"kInetBestellPos").IsOptional().HasColumnType("int");
            Property(x => x.EigenschaftId).HasColumnName(@"kEigenschaft").IsOptional().HasColumnType("int");
            Property(x => x.EigenschaftWertId).HasColumnName(@"kEigenschaftWert").IsOptional().HasColumnType("int");
            // fAufpreis is required, so a row with no amount must store 0 rather than null.
            Property(x => x.Aufpreis).HasColumnName(@"fAufpreis").IsRequired().HasColumnType("decimal").HasPrecision(25, 13);
            Property(x => x.Wert).HasColumnName(@"cWert").IsOptional().HasColumnType("nvarchar").HasMaxLength(255);
            Property(x => x.ShopId).HasColumnName(@"kShop").IsRequired().HasColumnType("int")
                .HasDatabaseGeneratedOption(DatabaseGeneratedOption.None);
            Property(x => x.Rowversion).HasColumnName(@"bRowversion").IsRequired().IsFixedLength().HasColumnType("timestamp")
                .HasMaxLength(8).IsRowVersion().HasDatabaseGeneratedOption(DatabaseGeneratedOption.Computed);
        }
    }
}
