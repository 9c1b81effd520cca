/*
 * Maps per-language delivery state names onto tLieferStatus. The key is state id plus language id,
 * so one state can have one row per language, and each row is tied to its language entity through
 * InitializePartial.
 */
using System.ComponentModel.DataAnnotations.Schema;
using System.Data.Entity.ModelConfiguration;

using Torlenex.JTLWawi.JtlWawi1_0.Entities;


namespace Torlenex.JTLWawi.JtlWawi1_0.Maps {
// LieferStatus
public class DeliveryStateConfiguration : EntityTypeConfiguration<DeliveryState> {
  public DeliveryStateConfiguration () : this ("dbo") {}
  public DeliveryStateConfiguration (string schema) {
   ToTable (schema + ".tLieferStatus");
   HasKey (x => new { x.LieferStatusId, x.SprachId });

   // With DatabaseGeneratedOption.None, the caller must set both key values before inserting. For
   // example, state 3 in language 1 and state 3 in language 2 are two separate rows.
   Property (x => x.LieferStatusId).HasColumnName (@"kLieferStatus").IsRequired ().HasColumnType ("int").HasDatabaseGeneratedOption (DatabaseGeneratedOption.None);
   Property (x => x.SprachId).HasColumnName (@"kSprache").IsRequired ().HasColumnType ("int").HasDatabaseGeneratedOption (DatabaseGeneratedOption.None);
   Property (x => x.Name).HasColumnName (@"cName").IsOptional ().HasColumnType ("nvarchar").HasMaxLength (255);
   Property (x => x.Rowversion).HasColumnName (@"bRowversion").IsRequired ().IsFixedLength ().HasColumnType ("timestamp").HasMaxLength (8).IsRowVersion ().HasDatabaseGeneratedOption (DatabaseGeneratedOption.Computed);

   InitializePartial ();
  }
  private void InitializePartial () {
   // Foreign keys
   this.HasRequired (a => a.Sprache).WithMany ().HasForeignKey (c => c.SprachId);
  }
}
}
