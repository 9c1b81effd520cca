/*
 * Maps ListViewExDateTimeFilter to tListViewExDateTimeFilter, which holds at most one row per list
 * view id because that id alone is the key.
 */
using System.ComponentModel.DataAnnotations.Schema;
using System.Data.Entity.ModelConfiguration;
using Torlenex.JTLWawi.JtlWawi1_0.Entities;


namespace Torlenex.JTLWawi.JtlWawi1_0.Maps
{
  public class ListViewExDateTimeFilterConfiguration : EntityTypeConfiguration<ListViewExDateTimeFilter>
  {
    public ListViewExDateTimeFilterConfiguration() : this("dbo")
    {
    }

    public ListViewExDateTimeFilterConfiguration(string schema)
    {
      ToTable(schema + ".tListViewExDateTimeFilter");
      // DatabaseGeneratedOption.None below means the key is not generated, so the caller must set
      // the list view id before inserting. A second insert with the same id fails on the primary
      // key.
      HasKey(x => x.ListViewId);


      // Properties
      Property(x => x.ListViewId)
          .HasColumnName(@"nListViewID")
          .IsRequired()
          .HasColumnType("int")
          .HasDatabaseGeneratedOption(DatabaseGeneratedOption.None);

      // Both filter values are nullable, so a row can exist with no date and no selected index.
      Property(x => x.Value)
          .HasColumnName(@"dValue")
          .IsOptional()
          .HasColumnType("datetime");

      Property(x => x.SelectedIndex)
          .HasColumnName(@"nSelectedIndex")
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
