/*
 * Maps ListViewSpalten to tListViewSpalten. Its list view, position, value and user columns are
 * all nullable, and the rowversion is its only non-null column. The list view id comes from column
 * kListView rather than nListViewID.
 */
using System.ComponentModel.DataAnnotations.Schema;
using System.Data.Entity.ModelConfiguration;
using Torlenex.JTLWawi.JtlWawi1_0.Entities;


namespace Torlenex.JTLWawi.JtlWawi1_0.Maps
{
  public class ListViewSpaltenConfiguration : EntityTypeConfiguration<ListViewSpalten>
  {
    public ListViewSpaltenConfiguration() : this("dbo")
    {
    }

    public ListViewSpaltenConfiguration(string schema)
    {
      ToTable(schema + ".tListViewSpalten");
      // The key is the database-computed rowversion, so Entity Framework identifies rows by the
      // value SQL Server assigns and refreshes that value after each insert or update.
      HasKey(x => x.Rowversion);


      // Properties
      Property(x => x.ListViewId)
          .HasColumnName(@"kListView")
          .IsOptional()
          .HasColumnType("int");

      Property(x => x.Pos)
          .HasColumnName(@"nPos")
          .IsOptional()
          .HasColumnType("int");

      Property(x => x.Wert)
          .HasColumnName(@"cWert")
          .IsOptional()
          .HasColumnType("nvarchar")
          .HasMaxLength(255);

      Property(x => x.BenutzerId)
          .HasColumnName(@"kBenutzer")
          .IsOptional()
          .HasColumnType("int");

      Property(x => x.Rowversion)
          .HasColumnName(@"bRowversion")
          .IsRequired()
          .IsFixedLength()
          .HasColumnType("timestamp")
          .HasMaxLength(8)
          .IsRowVersion()
          .HasDatabaseGeneratedOption(DatabaseGeneratedOption.Computed);
    }
  }
}
