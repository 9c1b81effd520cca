/*
 * Maps VersandKonfigurationArtikelZustand onto the table tVersandKonfigurationArtikelZustand,
 * which defaults to schema dbo rather than VersandIntern. The two int ids form the key and are
 * written as given, while bRowversion is maintained by SQL Server and serves as the concurrency
 * token.
 */
using System.ComponentModel.DataAnnotations.Schema;
using System.Data.Entity.ModelConfiguration;

namespace Torlenex.QuadeDor.QuadeDor1_0.Maps
{
  public class VersandKonfigurationArtikelZustandConfiguration : EntityTypeConfiguration<Torlenex.JTLWawi.JtlWawi1_0.Entities.VersandKonfigurationArtikelZustand>
  {
    public VersandKonfigurationArtikelZustandConfiguration()
      : this("dbo")
    {
    }
    
    public VersandKonfigurationArtikelZustandConfiguration(string schema)
    {
      ToTable(schema + ".tVersandKonfigurationArtikelZustand");
      HasKey(x => new { x.VersandKonfigurationId, x.ZustandId });

      // DatabaseGeneratedOption.None means the database assigns no key value, so both ids must be
      // set before an insert.
      Property(x => x.VersandKonfigurationId).HasColumnName("kVersandKonfiguration").IsRequired().HasColumnType("int").HasDatabaseGeneratedOption(DatabaseGeneratedOption.None);
      Property(x => x.ZustandId).HasColumnName("kZustand").IsRequired().HasColumnType("int").HasDatabaseGeneratedOption(DatabaseGeneratedOption.None);
      // The 8-byte timestamp is computed, so EF never writes it and reads it back after saving. As
      // a row version, it is added to the WHERE clause of updates and deletes, and if another
      // writer has changed the row, the statement affects no row and EF raises a concurrency
      // error.
      Property(x => x.Rowversion).HasColumnName("bRowversion").IsRequired().IsFixedLength().HasColumnType("timestamp").HasMaxLength(8).IsRowVersion().HasDatabaseGeneratedOption(DatabaseGeneratedOption.Computed);
    }
  }
}
