/*
 * Maps the vKundenGruppeShopVerfuegbar view onto the Kunde_KundenGruppeShopVerfuegbarView entity
 * with the Entity Framework 6 fluent API. A constructor chooses the schema, then the composite key
 * and the column names, types and nullability are registered.
 */
#pragma warning disable 1591

namespace Torlenex.JTLWawi.JtlWawi1_0.Maps
{
	// vKundenGruppeShopVerfuegbar
	public class Kunde_KundenGruppeShopVerfuegbarViewConfiguration : System.Data.Entity.ModelConfiguration.EntityTypeConfiguration<Torlenex.JTLWawi.JtlWawi1_0.Entities.Kunde_KundenGruppeShopVerfuegbarView>
	{
		/// <summary>
		/// Defaults to the Kunde schema, giving Kunde.vKundenGruppeShopVerfuegbar.
		/// </summary>
		public Kunde_KundenGruppeShopVerfuegbarViewConfiguration()
			: this("Kunde")
		{
		}
 
		public Kunde_KundenGruppeShopVerfuegbarViewConfiguration(string schema)
		{
			ToTable(schema + ".vKundenGruppeShopVerfuegbar");
			// The web shop id is part of the key, so one customer group can appear once per web
			// shop. The discount and row version are key members too, and all four are declared
			// required below.
			HasKey(x => new { x.KundenGruppeId, x.Rabatt, x.Rowversion, x.WebShopId });

			// Properties
			Property(x => x.KundenGruppeId).HasColumnName(@"kKundenGruppe").IsRequired().HasColumnType("int");
			Property(x => x.Name).HasColumnName(@"cName").IsOptional().IsUnicode(false).HasColumnType("varchar").HasMaxLength(255);
			// The three tinyint flags are optional and may be null.
			Property(x => x.Standard).HasColumnName(@"nStandard").IsOptional().HasColumnType("tinyint");
			Property(x => x.ShopLogin).HasColumnName(@"nShopLogin").IsOptional().HasColumnType("tinyint");
			Property(x => x.NettoPreise).HasColumnName(@"nNettoPreise").IsOptional().HasColumnType("tinyint");
			Property(x => x.Rabatt).HasColumnName(@"fRabatt").IsRequired().HasColumnType("decimal").HasPrecision(28, 14);
			Property(x => x.KundenDrucktextId).HasColumnName(@"kKundenDrucktext").IsOptional().HasColumnType("int");
			// An 8-byte timestamp marked as row version and computed. The database generates its
			// value, Entity Framework never writes it and uses it as an optimistic concurrency
			// token.
			Property(x => x.Rowversion).HasColumnName(@"bRowversion").IsRequired().IsFixedLength().HasColumnType("timestamp").HasMaxLength(8).IsRowVersion().HasDatabaseGeneratedOption(System.ComponentModel.DataAnnotations.Schema.DatabaseGeneratedOption.Computed);
			Property(x => x.WebShopId).HasColumnName(@"kWebShop").IsRequired().HasColumnType("int");
			Property(x => x.WebShop).HasColumnName(@"cWebShop").IsOptional().IsUnicode(false).HasColumnType("varchar").HasMaxLength(255);
		}
	}
 
}
// </auto-generated>
