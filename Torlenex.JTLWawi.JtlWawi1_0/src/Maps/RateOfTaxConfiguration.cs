/*
 * Maps the tax-rate entity onto the tSteuersatz table under a schema chosen by the caller, which
 * defaults to dbo. Each rate is linked to up to three tax-key rows through optional foreign keys.
 * The constructor configures the columns first and then calls InitializePartial, which adds the
 * relationships on the same builder.
 */
namespace Torlenex.JTLWawi.JtlWawi1_0.Maps
{
  using System.ComponentModel.DataAnnotations.Schema;
  using System.Data.Entity.ModelConfiguration;
  using System.Data.Entity.ModelConfiguration.Conventions;

  public class RateOfTaxConfiguration : EntityTypeConfiguration<Torlenex.JTLWawi.JtlWawi1_0.Entities.RateOfTax>
  {
    public RateOfTaxConfiguration() : 
            this("dbo")
    { 
    }

    public RateOfTaxConfiguration(string schema)
    {
      this.ToTable(schema + ".tSteuersatz");
      this.HasKey(x => x.SteuersatzId);

      this.Property(x => x.SteuersatzId).HasColumnName(@"kSteuersatz").IsRequired().HasColumnType("int").HasDatabaseGeneratedOption(DatabaseGeneratedOption.Identity);
      this.Property(x => x.SteuerzoneId).HasColumnName(@"kSteuerzone").IsOptional().HasColumnType("int");
      this.Property(x => x.SteuerklasseId).HasColumnName(@"kSteuerklasse").IsOptional().HasColumnType("int");
      // decimal(25,13) keeps 13 digits after the decimal point and 12 before it, so a rate of 19
      // is stored as 19.0000000000000.
      this.Property(x => x.Satz).HasColumnName(@"fSteuersatz").IsRequired().HasColumnType("decimal").HasPrecision(25, 13);
      this.Property(x => x.Priorität).HasColumnName(@"nPrio").IsOptional().HasColumnType("tinyint");
      this.Property(x => x.SteuerschluesselId).HasColumnName(@"kStSchl").IsOptional().HasColumnType("int");
      this.Property(x => x.SteuerschluesselIglId).HasColumnName(@"kStSchlIGL").IsOptional().HasColumnType("int");
      this.Property(x => x.SteuerschluesselUstIglId).HasColumnName(@"kStSchlUStIGL").IsOptional().HasColumnType("int");
      this.Property(x => x.Rowversion).HasColumnName(@"bRowversion").IsRequired().IsFixedLength().HasColumnType("timestamp").HasMaxLength(8).IsRowVersion().HasDatabaseGeneratedOption(DatabaseGeneratedOption.Computed);
      this.Property(x => x.StSchlReverseId).HasColumnName(@"kStSchlReverse").IsOptional().HasColumnType("int");

      this.InitializePartial();
    }

    private void InitializePartial()
    {
      // WithMany() without an argument gives the tax-key side no collection pointing back to
      // rates, and a null key id means the rate has no such key. The zone, class and
      // StSchlReverseId columns stay plain numbers with no navigation.
      this.HasOptional(x => x.SteuerSchluessel).WithMany().HasForeignKey(x => x.SteuerschluesselId);
      this.HasOptional(x => x.SteuerSchluesselIgl).WithMany().HasForeignKey(x => x.SteuerschluesselIglId);
      this.HasOptional(x => x.SteuerSchluesselUstIgl).WithMany().HasForeignKey(x => x.SteuerschluesselUstIglId);
    }
  }

}
