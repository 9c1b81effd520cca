/*
 * Maps the OrderReleaseInformation entity onto the tBestellungWMSFreigabe table for Entity
 * Framework 6 code-first. The schema used defaults to "dbo". The schema-taking constructor sets
 * the table, the key and each column's name, type and nullability. It then calls
 * InitializePartial, which adds the optional User relationship through UserId.
 */
using System.ComponentModel.DataAnnotations.Schema;
using System.Data.Entity.ModelConfiguration;
using System.Data.Entity.Spatial;
using Torlenex.JTLWawi.JtlWawi1_0.Entities;

namespace Torlenex.JTLWawi.JtlWawi1_0.Maps
{
  public class OrderReleaseInformationConfiguration : EntityTypeConfiguration<OrderReleaseInformation>
  {
    /// <summary>
    /// Chains to the schema constructor, so a parameterless instance maps to
    /// dbo.tBestellungWMSFreigabe.
    /// </summary>
    public OrderReleaseInformationConfiguration() : this("dbo")
    {
    }

    public OrderReleaseInformationConfiguration(string schema)
    {
      ToTable(schema + ".tBestellungWMSFreigabe");
      HasKey(x => x.Id);
      
      // Identity means the database assigns Id on insert, so EF sends no value for it and reads
      // the new key back after SaveChanges.
      Property(x => x.Id).HasColumnName("kBestellungWMSFreigabe").IsRequired().HasColumnType("int").HasDatabaseGeneratedOption(DatabaseGeneratedOption.Identity);
      Property(x => x.OrderId).HasColumnName("kBestellung").IsOptional().HasColumnType("int");
      Property(x => x.TimeStamp).HasColumnName("dZeitstempel").IsOptional().HasColumnType("datetime");
      Property(x => x.UserId).HasColumnName("kBenutzer").IsOptional().HasColumnType("int");
      Property(x => x.PartDeliveryAllowed).HasColumnName("nTeillieferungErlaubt").IsRequired().HasColumnType("intbool");
      Property(x => x.PrePickingEnabled).HasColumnName("nVorkommissionieren").IsRequired().HasColumnType("intbool");
      Property(x => x.Active).HasColumnName("nAktiv").IsRequired().HasColumnType("intbool");
      Property(x => x.WmsDeliveryLocked).HasColumnName("nSperre").IsRequired().HasColumnType("intbool");
      // IsRowVersion makes this a concurrency token. EF adds it to the WHERE clause of updates and
      // deletes, so a row changed by someone else raises a concurrency exception instead of being
      // overwritten silently.
      Property(x => x.Rowversion).HasColumnName("bRowversion").IsRequired().IsFixedLength().HasColumnType("timestamp").HasMaxLength(8).IsRowVersion().HasDatabaseGeneratedOption(DatabaseGeneratedOption.Computed);
      InitializePartial();
    }

    void InitializePartial()
    {
      // The relationship is optional because UserId is nullable. WithMany() without an argument
      // leaves User without a collection back to these rows.
      HasOptional(x => x.User).WithMany().HasForeignKey(x => x.UserId);
    }
  }
}
