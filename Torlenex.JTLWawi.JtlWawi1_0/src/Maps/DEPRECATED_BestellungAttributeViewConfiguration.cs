/*
 * Maps order attribute name/value pairs onto the vBestellungAttribute view in the schema passed to
 * the constructor, which defaults to DEPRECATED.
 */
using System.ComponentModel.DataAnnotations.Schema;
using System.Data.Entity.ModelConfiguration;

using Torlenex.JTLWawi.JtlWawi1_0.Entities;


namespace Torlenex.JTLWawi.JtlWawi1_0.Maps {
// vBestellungAttribute
public class DEPRECATED_BestellungAttributeViewConfiguration : EntityTypeConfiguration<DEPRECATED_BestellungAttributeView> {
  public DEPRECATED_BestellungAttributeViewConfiguration () : this ("DEPRECATED") {}
  public DEPRECATED_BestellungAttributeViewConfiguration (string schema) {
   ToTable (schema + ".vBestellungAttribute");
   // Name is part of the composite key and therefore cannot be null. A row is identified only by
   // attribute id, order id and name together.
   HasKey (x => new { x.BestellungAttributeId, x.BestellungId, x.Name });

   Property (x => x.BestellungAttributeId).HasColumnName (@"kBestellungAttribute").IsRequired ().HasColumnType ("int");
   Property (x => x.BestellungId).HasColumnName (@"kBestellung").IsRequired ().HasColumnType ("int");
   Property (x => x.Name).HasColumnName (@"cName").IsRequired ().HasColumnType ("nvarchar").HasMaxLength (255);
   // Value is the only nullable column, and no maximum length is configured for it.
   Property (x => x.Value).HasColumnName (@"cValue").IsOptional ().HasColumnType ("nvarchar");
  }
}
}
