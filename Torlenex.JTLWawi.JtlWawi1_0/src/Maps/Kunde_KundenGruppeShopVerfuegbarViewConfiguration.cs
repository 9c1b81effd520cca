/*
 * Maps Kunde_KundenGruppeShopVerfuegbarView onto the vKundenGruppeShopVerfuegbar view, defaulting
 * to schema Kunde, so Entity Framework can read customer group rows together with the web shop
 * each row names.
 */
namespace Torlenex.JTLWawi.JtlWawi1_0.Maps
{
  using Torlenex.JTLWawi.JtlWawi1_0.Entities;

  public class Kunde_KundenGruppeShopVerfuegbarViewConfiguration : System.Data.Entity.ModelConfiguration.EntityTypeConfiguration<Kunde_KundenGruppeShopVerfuegbarView>
  {
    public Kunde_KundenGruppeShopVerfuegbarViewConfiguration() : this("Kunde")
    {
    }

    public Kunde_KundenGruppeShopVerfuegbarViewConfiguration(string schema)
    {
      ToTable(schema + ".vKundenGruppeShopVerfuegbar");
      // The composite key holds all five required properties. Rows for one kKundenGruppe with
      // different WebShopId values stay separate entities. Because Rowversion is part of the key,
      // a row whose version changes between queries is identified as a new entity.
      HasKey(x => new { x.KundenGruppeId, x.Rabatt, x.Rowversion, x.RabattVeraendert, x.WebShopId });

      Property(x => x.KundenGruppeId).HasColumnName(@"kKundenGruppe").IsRequired().HasColumnType("int");
      Property(x => x.Name).HasColumnName(@"cName").IsOptional().HasColumnType("nvarchar").HasMaxLength(255);
      // Standard, ShopLogin and NettoPreise are tinyint columns read as byte?, so a null column
      // arrives as null rather than 0, and callers compare numbers, not booleans.
      Property(x => x.Standard).HasColumnName(@"nStandard").IsOptional().HasColumnType("tinyint");
      Property(x => x.ShopLogin).HasColumnName(@"nShopLogin").IsOptional().HasColumnType("tinyint");
      Property(x => x.NettoPreise).HasColumnName(@"nNettoPreise").IsOptional().HasColumnType("tinyint");
      Property(x => x.Rabatt).HasColumnName(@"fRabatt").IsRequired().HasColumnType("decimal").HasPrecision(25,13);
      Property(x => x.KundenDrucktextId).HasColumnName(@"kKundenDrucktext").IsOptional().HasColumnType("int");
      Property(x => x.Rowversion).HasColumnName(@"bRowversion").IsRequired().IsFixedLength().HasColumnType("timestamp").HasMaxLength(8).IsRowVersion().HasDatabaseGeneratedOption(System.ComponentModel.DataAnnotations.Schema.DatabaseGeneratedOption.Computed);
      Property(x => x.RabattVeraendert).HasColumnName(@"nRabattVeraendert").IsRequired().HasColumnType("bit");
      Property(x => x.WebShopId).HasColumnName(@"kWebShop").IsRequired().HasColumnType("int");
      Property(x => x.WebShop).HasColumnName(@"cWebShop").IsOptional().HasColumnType("nvarchar").HasMaxLength(255);
    }
  }
}
