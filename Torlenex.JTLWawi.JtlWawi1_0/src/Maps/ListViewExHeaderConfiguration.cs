/*
 * Maps ListViewExHeader to tListViewExHeader, with an identity key, required integer and text
 * columns, an optional name and rounding value, and a rowversion concurrency token. The
 * parameterless constructor uses dbo, and the other prefixes the given schema to the table name.
 */
using System;
using System.ComponentModel.DataAnnotations.Schema;
using System.Data.Entity.ModelConfiguration;
using Torlenex.JTLWawi.JtlWawi1_0.Entities;


namespace Torlenex.JTLWawi.JtlWawi1_0.Maps
{
  public class ListViewExHeaderConfiguration : EntityTypeConfiguration<ListViewExHeader>
  {
    public ListViewExHeaderConfiguration() : this("dbo")
    {
    }

    public ListViewExHeaderConfiguration(string schema)
    {
      ToTable(schema + ".tListViewExHeader");
      // The key is an identity column, so SQL Server fills it on insert and Entity Framework reads
      // the new value back.
      HasKey(x => x.ListViewExHeaderId);


      // Properties
      Property(x => x.ListViewExHeaderId)
          .HasColumnName(@"kListViewExHeader")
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

      // HeaderId, Size, Sort and OrderBy are NOT NULL int columns, so each row always stores a
      // number for them, with zero kept as given.
      Property(x => x.HeaderId)
          .HasColumnName(@"nHeaderID")
          .IsRequired()
          .HasColumnType("int");

      Property(x => x.Size)
          .HasColumnName(@"nSize")
          .IsRequired()
          .HasColumnType("int");

      Property(x => x.Sort)
          .HasColumnName(@"nSort")
          .IsRequired()
          .HasColumnType("int");

      Property(x => x.OrderBy)
          .HasColumnName(@"nOrderBy")
          .IsRequired()
          .HasColumnType("int");

      // OriginalName must be present while CustomName below may be null, so code that reads
      // CustomName has to handle its absence.
      Property(x => x.OriginalName)
          .HasColumnName(@"cOriginalName")
          .IsRequired()
          .HasColumnType("nvarchar")
          .HasMaxLength(255);

      Property(x => x.CustomName)
          .HasColumnName(@"cCustomName")
          .IsOptional()
          .HasColumnType("nvarchar")
          .HasMaxLength(255);

      // RoundStellen is a nullable SQL tinyint, which holds only 0 to 255; null leaves the column
      // empty.
      Property(x => x.RoundStellen)
          .HasColumnName(@"nRoundStellen")
          .IsOptional()
          .HasColumnType("tinyint");

      // This is the same 8-byte rowversion token as the other tables use: a concurrent change
      // makes SaveChanges fail instead of overwriting it.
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
