/*
 * Maps the order-line entity onto the vBestellpos view using Entity Framework 6's fluent
 * configuration. It sets the schema-qualified view name, a composite key, and each property's
 * column name, SQL type, nullability and size. All of the mapping happens in the constructor, so
 * it only takes effect once an instance is added to a model builder's configurations.
 */
using System;
using System.ComponentModel.DataAnnotations.Schema;
using System.Data.Entity.ModelConfiguration;

using Torlenex.JTLWawi.JtlWawi1_0.Entities;


namespace Torlenex.JTLWawi.JtlWawi1_0.Maps {
// vBestellpos
public class DEPRECATED_BestellposViewConfiguration : EntityTypeConfiguration<DEPRECATED_BestellposView> {
  /// <summary>
  /// With no argument, the schema is DEPRECATED, so the view resolves to DEPRECATED.vBestellpos
  /// unless a caller passes another schema.
  /// </summary>
  public DEPRECATED_BestellposViewConfiguration () : this ("DEPRECATED") {}
  public DEPRECATED_BestellposViewConfiguration (string schema) {
   ToTable (schema + ".vBestellpos");
   // The view has no single key column, so eleven properties together identify a row. Entity
   // Framework treats two rows as the same entity only when all eleven match; for example, two
   // rows with equal kBestellPos but different nSort are tracked separately. Each key member is
   // also marked IsRequired below, because key values cannot be null.
   HasKey (x => new { x.BestellPosId, x.ArtikelKArtikel, x.BestellungKBestellung, x.VkPreis, x.MwSt, x.Anzahl, x.Rabatt, x.VkNetto, x.EkNetto, x.Sort, x.BestellStuecklisteId });

   Property (x => x.BestellPosId).HasColumnName (@"kBestellPos").IsRequired ().HasColumnType ("int");
   Property (x => x.ArtikelKArtikel).HasColumnName (@"tArtikel_kArtikel").IsRequired ().HasColumnType ("int");
   Property (x => x.BestellungKBestellung).HasColumnName (@"tBestellung_kBestellung").IsRequired ().HasColumnType ("int");
   // Precision 25 with scale 13 leaves 12 digits before the decimal point and 13 after. Every
   // money and quantity column in this view uses the same shape.
   Property (x => x.VkPreis).HasColumnName (@"fVKPreis").IsRequired ().HasColumnType ("decimal").HasPrecision (25, 13);
   Property (x => x.MwSt).HasColumnName (@"fMwSt").IsRequired ().HasColumnType ("decimal").HasPrecision (25, 13);
   Property (x => x.Anzahl).HasColumnName (@"nAnzahl").IsRequired ().HasColumnType ("decimal").HasPrecision (25, 13);
   Property (x => x.Rabatt).HasColumnName (@"fRabatt").IsRequired ().HasColumnType ("decimal").HasPrecision (25, 13);
   // The string lengths declared here differ by column (255 here, 100 for cArtNr, 2000 for
   // cHinweis, 30 for cUnique) and have to agree with the view's own column sizes.
   Property (x => x.String).HasColumnName (@"cString").IsOptional ().HasColumnType ("nvarchar").HasMaxLength (255);
   Property (x => x.VkNetto).HasColumnName (@"fVkNetto").IsRequired ().HasColumnType ("decimal").HasPrecision (25, 13);
   Property (x => x.ArtNr).HasColumnName (@"cArtNr").IsOptional ().HasColumnType ("nvarchar").HasMaxLength (100);
   // The tinyint columns, nType and nDropshipping, hold 0 to 255 and are nullable.
   Property (x => x.Type).HasColumnName (@"nType").IsOptional ().HasColumnType ("tinyint");
   Property (x => x.Hinweis).HasColumnName (@"cHinweis").IsOptional ().HasColumnType ("nvarchar").HasMaxLength (2000);
   Property (x => x.HatUpload).HasColumnName (@"nHatUpload").IsOptional ().HasColumnType ("int");
   Property (x => x.Unique).HasColumnName (@"cUnique").IsOptional ().HasColumnType ("nvarchar").HasMaxLength (30);
   Property (x => x.KonfigItemId).HasColumnName (@"kKonfigItem").IsOptional ().HasColumnType ("int");
   Property (x => x.Dropshipping).HasColumnName (@"nDropshipping").IsOptional ().HasColumnType ("tinyint");
   Property (x => x.EkNetto).HasColumnName (@"fEkNetto").IsRequired ().HasColumnType ("decimal").HasPrecision (25, 13);
   Property (x => x.OrderItemId).HasColumnName (@"cOrderItemId").IsOptional ().HasColumnType ("nvarchar").HasMaxLength (255);
   Property (x => x.ItemId).HasColumnName (@"cItemID").IsOptional ().HasColumnType ("nvarchar").HasMaxLength (255);
   Property (x => x.TransactionId).HasColumnName (@"cTransactionID").IsOptional ().HasColumnType ("nvarchar").HasMaxLength (255);
   Property (x => x.AmazonBestellungPosId).HasColumnName (@"kAmazonBestellungPos").IsOptional ().HasColumnType ("int");
   Property (x => x.Sort).HasColumnName (@"nSort").IsRequired ().HasColumnType ("int");
   Property (x => x.BestellStuecklisteId).HasColumnName (@"kBestellStueckliste").IsRequired ().HasColumnType ("int");
   Property (x => x.StringStandard).HasColumnName (@"cStringStandard").IsOptional ().HasColumnType ("nvarchar").HasMaxLength (255);
   Property (x => x.Einheit).HasColumnName (@"cEinheit").IsOptional ().HasColumnType ("nvarchar").HasMaxLength (255);
  }
}
}
