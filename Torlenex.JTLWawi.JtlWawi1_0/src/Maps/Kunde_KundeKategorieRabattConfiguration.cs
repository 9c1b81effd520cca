/*
 * Maps Kunde_KundeKategorieRabatt onto the tKundeKategorieRabatt table, whose rows pair a kKunde
 * and a kKategorie with a discount value. The default schema is Kunde.
 */
namespace Torlenex.JTLWawi.JtlWawi1_0.Maps
{
  using Torlenex.JTLWawi.JtlWawi1_0.Entities;

  public class Kunde_KundeKategorieRabattConfiguration : System.Data.Entity.ModelConfiguration.EntityTypeConfiguration<Kunde_KundeKategorieRabatt>
  {
    public Kunde_KundeKategorieRabattConfiguration() : this("Kunde")
    {
    }

    public Kunde_KundeKategorieRabattConfiguration(string schema)
    {
      ToTable(schema + ".tKundeKategorieRabatt");
      HasKey(x => x.KundeKategorieRabattId);

      // As an identity column, this value is left out of inserts, and Entity Framework reads the
      // generated value back after SaveChanges.
      Property(x => x.KundeKategorieRabattId).HasColumnName(@"kKundeKategorieRabatt").IsRequired().HasColumnType("int").HasDatabaseGeneratedOption(System.ComponentModel.DataAnnotations.Schema.DatabaseGeneratedOption.Identity);
      Property(x => x.KundeId).HasColumnName(@"kKunde").IsRequired().HasColumnType("int");
      Property(x => x.KategorieId).HasColumnName(@"kKategorie").IsRequired().HasColumnType("int");
      Property(x => x.Rabatt).HasColumnName(@"fRabatt").IsRequired().HasColumnType("decimal").HasPrecision(25,13);
      // A computed row version is added to the WHERE clause of updates and deletes. If another
      // writer changed the row in between, SaveChanges throws a concurrency exception.
      Property(x => x.Rowversion).HasColumnName(@"bRowversion").IsRequired().IsFixedLength().HasColumnType("timestamp").HasMaxLength(8).IsRowVersion().HasDatabaseGeneratedOption(System.ComponentModel.DataAnnotations.Schema.DatabaseGeneratedOption.Computed);
    }
  }
}
