/*
 * Configures the delivery-slip line entity against the tLieferscheinPos table, with an identity
 * key, a rowversion concurrency token and an optional link to an order line. The constructor maps
 * the columns first and then calls InitializePartial, which adds that relationship.
 */
using System.ComponentModel.DataAnnotations.Schema;
using System.Data.Entity.ModelConfiguration;

using Torlenex.JTLWawi.JtlWawi1_0.Entities;


namespace Torlenex.JTLWawi.JtlWawi1_0.Maps {
// LieferscheinPos
public class DeliverySlipPositionConfiguration : EntityTypeConfiguration<DeliverySlipPosition> {
  public DeliverySlipPositionConfiguration () : this ("dbo") {}
  public DeliverySlipPositionConfiguration (string schema) {
   ToTable (schema + ".tLieferscheinPos");
   HasKey (x => x.LieferscheinPosID);

   // Because of Identity, the database assigns kLieferscheinPos on insert and Entity Framework
   // reads the new value back after saving.
   Property (x => x.LieferscheinPosID).HasColumnName (@"kLieferscheinPos").IsRequired ().HasColumnType ("int").HasDatabaseGeneratedOption (DatabaseGeneratedOption.Identity);
   Property (x => x.LieferscheinID).HasColumnName (@"kLieferschein").IsRequired ().HasColumnType ("int");
   Property (x => x.BestellPosID).HasColumnName (@"kBestellPos").IsOptional ().HasColumnType ("int");
   Property (x => x.Anzahl).HasColumnName (@"fAnzahl").IsRequired ().HasColumnType ("decimal").HasPrecision (25, 13);
   Property (x => x.Hinweis).HasColumnName (@"cHinweis").IsOptional ().HasColumnType ("nvarchar").HasMaxLength (4000);
   // SQL Server refreshes this column on every write, and Entity Framework adds it to the WHERE
   // clause of updates and deletes. If the row has changed since it was loaded, the save fails
   // with a concurrency exception.
   Property (x => x.Rowversion).HasColumnName (@"bRowversion").IsRequired ().IsFixedLength ().HasColumnType ("timestamp").HasMaxLength (8).IsRowVersion ().HasDatabaseGeneratedOption (DatabaseGeneratedOption.Computed);

   InitializePartial ();
  }
  private void InitializePartial () {
   // Foreign keys
   HasOptional (x => x.BestellPos).WithMany ().HasForeignKey (x => x.BestellPosID);
  }
}
}
