/*
 * Maps the Rechnungnr entity to the trechnungnr table in SQL Server using Entity Framework 6
 * fluent configuration, with the schema name supplied by the caller or defaulting to dbo.
 */
namespace Torlenex.JTLWawi.JtlWawi1_0.Maps
{
  using System.ComponentModel.DataAnnotations.Schema;
  using System.Data.Entity.ModelConfiguration;
  using Torlenex.JTLWawi.JtlWawi1_0.Entities;

  // trechnungnr
  public class RechnungnrConfiguration : EntityTypeConfiguration<Rechnungnr>
  {
  	public RechnungnrConfiguration()
  		: this("dbo")
  	{
  	}
  
    public RechnungnrConfiguration(string schema)
    {
      ToTable(schema + ".trechnungnr");
      // The key pairs the id with the row version, so a row's identity in the context depends on
      // both values.
      HasKey(x => new { x.RechnungNrId, x.Rowversion });

      Property(x => x.RechnungNrId).HasColumnName(@"kRechnungNr").IsRequired().HasColumnType("int");
      // The database fills this timestamp column, and Entity Framework uses it as a concurrency
      // token on updates.
      Property(x => x.Rowversion).HasColumnName(@"bRowversion").IsRequired().IsFixedLength().HasColumnType("timestamp").HasMaxLength(8).IsRowVersion().HasDatabaseGeneratedOption(DatabaseGeneratedOption.Computed);
    }
  }

}
