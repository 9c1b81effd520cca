/*
 * Maps Inetbestellpos onto the tinetbestellpos table in the given schema, "dbo" by default, with a
 * key made of InetBestellPosId and ShopId. The price, tax and quantity columns are required
 * decimals, and the reference and text columns may be null.
 */
using System.Data.Entity.ModelConfiguration;
using System.ComponentModel.DataAnnotations.Schema;
using Torlenex.JTLWawi.JtlWawi1_0.Entities;

namespace Torlenex.JTLWawi.JtlWawi1_0.Maps {
    public class InetbestellposConfiguration : EntityTypeConfiguration<Inetbestellpos> {
      public InetbestellposConfiguration()
        : this("dbo") {
      }

      public InetbestellposConfiguration(string schema) {
        ToTable(schema + ".tinetbestellpos");
        // Find takes key values in this order, e.g. Find(40, 3) for InetBestellPosId 40 with
        // ShopId 3; neither part is generated by the database.
        this.HasKey(x => new { x.InetBestellPosId, x.ShopId });

        Property(x => x.InetBestellPosId).HasColumnName(@"kInetBestellPos").IsRequired().HasColumnType("int").HasDatabaseGeneratedOption(DatabaseGeneratedOption.None);
        Property(x => x.InetBestellungId).HasColumnName(@"kInetBestellung").IsOptional().HasColumnType("int");
        Property(x => x.ArikelId).HasColumnName(@"kArikel").IsOptional().HasColumnType("int");
        // Scale 14 keeps up to 14 fractional digits and precision 28 leaves 14 integer digits; the
        // quantity column below is a decimal with the same precision.
        Property(x => x.Preis).HasColumnName(@"fPreis").IsRequired().HasColumnType("decimal").HasPrecision(28,14);
        Property(x => x.MwSt).HasColumnName(@"fMwSt").IsRequired().HasColumnType("decimal").HasPrecision(28,14);
        Property(x => x.Anzahl).HasColumnName(@"nAnzahl").IsRequired().HasColumnType("decimal").HasPrecision(28,14);
        Property(x => x.Name).HasColumnName(@"cName").IsOptional().IsUnicode(false).HasColumnType("varchar").HasMaxLength(255);
        Property(x => x.ShopId).HasColumnName(@"kShop").IsRequired().HasColumnType("int").HasDatabaseGeneratedOption(DatabaseGeneratedOption.None);
        // tinyint holds 0 to 255 and is null when absent.
        Property(x => x.Type).HasColumnName(@"nType").IsOptional().HasColumnType("tinyint");
        Property(x => x.Hinweis).HasColumnName(@"cHinweis").IsOptional().IsUnicode(false).HasColumnType("varchar").HasMaxLength(2000);
        Property(x => x.HatUpload).HasColumnName(@"nHatUpload").IsOptional().HasColumnType("int");
        Property(x => x.Unique).HasColumnName(@"cUnique").IsOptional().IsUnicode(false).HasColumnType("varchar").HasMaxLength(30);
        Property(x => x.KonfigitemId).HasColumnName(@"kKonfigitem").IsOptional().HasColumnType("int");
        // Concurrency token read back after each save and compared on update or delete; a mismatch
        // makes the save fail.
        Property(x => x.Rowversion).HasColumnName(@"bRowversion").IsRequired().IsFixedLength().HasColumnType("timestamp").HasMaxLength(8).IsRowVersion().HasDatabaseGeneratedOption(DatabaseGeneratedOption.Computed);
      }
    }

}
