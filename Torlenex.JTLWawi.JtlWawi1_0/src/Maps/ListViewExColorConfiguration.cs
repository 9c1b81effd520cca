/*
 * Tells Entity Framework 6 how the ListViewExColor entity is stored in tListViewExColor: the
 * column names, SQL types, nullability and which values the database generates. The parameterless
 * constructor chains to the dbo schema, and the other joins any given schema onto the table name.
 */
using System.ComponentModel.DataAnnotations.Schema;
using System.Data.Entity.ModelConfiguration;
using Torlenex.JTLWawi.JtlWawi1_0.Entities;


namespace Torlenex.JTLWawi.JtlWawi1_0.Maps
{
  public class ListViewExColorConfiguration : EntityTypeConfiguration<ListViewExColor>
  {
    public ListViewExColorConfiguration() : this("dbo")
    {
    }

    public ListViewExColorConfiguration(string schema)
    {
      ToTable(schema + ".tListViewExColor");
      // SQL Server assigns this identity key on insert, and Entity Framework reads it back after
      // saving.
      HasKey(x => x.ListViewExColorId);


      // Properties
      Property(x => x.ListViewExColorId)
          .HasColumnName(@"kListViewExColor")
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

      Property(x => x.Rechnername)
          .HasColumnName(@"cRechnername")
          .IsRequired()
          .HasColumnType("nvarchar")
          .HasMaxLength(255);

      Property(x => x.ColorId)
          .HasColumnName(@"nColorID")
          .IsRequired()
          .HasColumnType("int");

      Property(x => x.SubColorId)
          .HasColumnName(@"nSubColorID")
          .IsRequired()
          .HasColumnType("int");

      Property(x => x.Rgb)
          .HasColumnName(@"cRGB")
          .IsRequired()
          .HasColumnType("nvarchar")
          .HasMaxLength(255);

      // SQL Server stamps this 8-byte timestamp on every insert and update. As a row version, its
      // original value is added to the WHERE clause of updates and deletes, so a row that changed
      // after it was loaded makes SaveChanges throw DbUpdateConcurrencyException.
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
