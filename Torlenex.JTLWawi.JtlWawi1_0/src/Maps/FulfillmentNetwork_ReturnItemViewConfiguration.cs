/*
 * Maps the return-item entity onto the vReturnItem view in a configurable schema for Entity
 * Framework 6, setting each property's column name, SQL type, nullability, length and precision.
 * The view has no single identifying column, so seven columns together serve as the entity key.
 */
using System.ComponentModel.DataAnnotations.Schema;
using System.Data.Entity.ModelConfiguration;
using Torlenex.JTLWawi.JtlWawi1_0.Entities;

// ReSharper disable once CheckNamespace
namespace Torlenex.JTLWawi.JtlWawi1_0.Maps
{
  // vReturnItem
  public class FulfillmentNetwork_ReturnItemViewConfiguration : EntityTypeConfiguration<FulfillmentNetwork_ReturnItemView>
  {
    /// <summary>
    /// Passes the default schema to the other constructor, so the mapping targets
    /// FulfillmentNetwork.vReturnItem.
    /// </summary>
    public FulfillmentNetwork_ReturnItemViewConfiguration() : this("FulfillmentNetwork") {}
    
    public FulfillmentNetwork_ReturnItemViewConfiguration(string schema)
    {
      // The schema and view name are joined with a dot, so a schema of "Archive" would map to
      // Archive.vReturnItem.
      ToTable(schema + ".vReturnItem");
      // EF treats two rows as the same entity only when all seven values match, so rows that agree
      // on every key part would be merged into one tracked object. Each key part is configured as
      // required below.
      HasKey(x => new { x.RmRetourePosId, x.RmRetoureId, x.ArtikelPk, x.WawiQuantity, x.StatusTyp, x.GrundPk, x.ArtikelNummer });

      Property(x => x.RmRetourePosId).HasColumnName(@"kRMRetourePos").IsRequired().HasColumnType("int");
      Property(x => x.RmRetoureId).HasColumnName(@"kRMRetoure").IsRequired().HasColumnType("int");
      Property(x => x.ArtikelPk).HasColumnName(@"ArtikelPk").IsRequired().HasColumnType("int");
      Property(x => x.Jfsku).HasColumnName(@"Jfsku").IsOptional().HasColumnType("nvarchar").HasMaxLength(255);
      // decimal(25,13) allows 12 digits before the point and 13 after, while ApiQuantity below
      // uses (28,14), which allows 14 on each side.
      Property(x => x.WawiQuantity).HasColumnName(@"WawiQuantity").IsRequired().HasColumnType("decimal").HasPrecision(25,13);
      Property(x => x.ApiQuantity).HasColumnName(@"ApiQuantity").IsOptional().HasColumnType("decimal").HasPrecision(28,14);
      Property(x => x.OutboundId).HasColumnName(@"OutboundId").IsOptional().HasColumnType("nvarchar").HasMaxLength(255);
      Property(x => x.OutboundItemId).HasColumnName(@"OutboundItemId").IsOptional().IsUnicode(false).HasColumnType("varchar").HasMaxLength(255);
      // Neither comment column has a maximum length, so EF applies no length check to them.
      Property(x => x.GrundKommentar).HasColumnName(@"GrundKommentar").IsOptional().HasColumnType("nvarchar");
      Property(x => x.ZustandKommentar).HasColumnName(@"ZustandKommentar").IsOptional().HasColumnType("nvarchar");
      Property(x => x.ReturnItemId).HasColumnName(@"ReturnItemId").IsOptional().HasColumnType("nvarchar").HasMaxLength(255);
      Property(x => x.ReturnId).HasColumnName(@"ReturnId").IsOptional().HasColumnType("nvarchar").HasMaxLength(255);
      Property(x => x.StatusTyp).HasColumnName(@"StatusTyp").IsRequired().HasColumnType("tinyint");
      Property(x => x.LieferscheinPosPk).HasColumnName(@"LieferscheinPosPk").IsOptional().HasColumnType("int");
      Property(x => x.GrundPk).HasColumnName(@"GrundPk").IsRequired().HasColumnType("int");
      Property(x => x.ZustandPk).HasColumnName(@"ZustandPk").IsOptional().HasColumnType("int");
      Property(x => x.ArtikelNummer).HasColumnName(@"ArtikelNummer").IsRequired().HasColumnType("nvarchar").HasMaxLength(100);
      Property(x => x.Artikelname).HasColumnName(@"Artikelname").IsOptional().HasColumnType("nvarchar").HasMaxLength(255);
    }
  }
}
