/*
 * Maps ListViewExSummary to tListViewExSummary, with an identity key, required integer user, list
 * view and summary ids, one optional text column and a rowversion token. The default constructor
 * uses the dbo schema.
 */
using System.ComponentModel.DataAnnotations.Schema;
using System.Data.Entity.ModelConfiguration;
using Torlenex.JTLWawi.JtlWawi1_0.Entities;


namespace Torlenex.JTLWawi.JtlWawi1_0.Maps
{
  public class ListViewExSummaryConfiguration : EntityTypeConfiguration<ListViewExSummary>
  {
    public ListViewExSummaryConfiguration() : this("dbo")
    {
    }

    public ListViewExSummaryConfiguration(string schema)
    {
      ToTable(schema + ".tListViewExSummary");
      // SQL Server generates this identity key on insert, and Entity Framework copies it into the
      // entity after saving.
      HasKey(x => x.ListViewExSummaryId);


      // Properties
      Property(x => x.ListViewExSummaryId)
          .HasColumnName(@"kListViewExSummary")
          .IsRequired()
          .HasColumnType("int")
          .HasDatabaseGeneratedOption(DatabaseGeneratedOption.Identity);

      Property(x => x.BenutzerId)
          .HasColumnName(@"kBenutzer")
          .IsRequired()
          .HasColumnType("int");

      Property(x => x.BenutzerAdminId)
          .HasColumnName(@"kBenutzerAdmin")
          .IsRequired()
          .HasColumnType("int");

      Property(x => x.ListViewId)
          .HasColumnName(@"nListViewID")
          .IsRequired()
          .HasColumnType("int");

      Property(x => x.SummaryId)
          .HasColumnName(@"nSummaryID")
          .IsRequired()
          .HasColumnType("int");

      // Rechnername is optional here, unlike in the color and header mappings, so null is stored
      // without error.
      Property(x => x.Rechnername)
          .HasColumnName(@"cRechnername")
          .IsOptional()
          .HasColumnType("nvarchar")
          .HasMaxLength(255);

      // The database computes this rowversion, which guards updates and deletes against concurrent
      // changes.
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
