/*
 * Maps the read entity Rechnung_RechnungFileView onto the vRechnungFile view using Entity
 * Framework 6's fluent API. The parameterless constructor only passes the default schema on to the
 * second constructor, which does all of the mapping. The schema is prefixed to the view name. Each
 * property gets its column name, nullability and SQL type, plus a composite key and a row-version
 * column.
 */
using System.Data.Entity.ModelConfiguration;
using Torlenex.JTLWawi.JtlWawi1_0.Entities;

namespace Torlenex.JTLWawi.JtlWawi1_0.Maps
{
  public class Rechnung_RechnungFileViewConfiguration : EntityTypeConfiguration<Rechnung_RechnungFileView>
  {
    /// <summary>
    /// This constructor uses the default schema
    /// </summary>
    /// <param name="schema">Default: Rechnung</param>
    public Rechnung_RechnungFileViewConfiguration() : this("Rechnung") { }

    /// <summary>
    /// Constructor with the schema-definition
    /// </summary>
    /// <param name="schema">The database schema of the view</param>
    public Rechnung_RechnungFileViewConfiguration(string schema)
    {
      // With the default schema this resolves to Rechnung.vRechnungFile, and any other schema
      // string is concatenated the same way.
      this.ToTable(schema + ".vRechnungFile");

      // Properties
      this.HasKey(x => new { x.RechnungFileId, x.RechnungId, x.FileId, x.BenutzerId, x.Rowversion });
      // Identity tells EF not to send this value on insert and to read the database-generated
      // value back afterwards.
      this.Property(x => x.RechnungFileId)
        .HasColumnName("kRechnungFile")
        .IsRequired()
        .HasColumnType("int")
        .HasDatabaseGeneratedOption(System.ComponentModel.DataAnnotations.Schema.DatabaseGeneratedOption.Identity);
      this.Property(x => x.RechnungId)
        .HasColumnName("kRechnung")
        .IsRequired()
        .HasColumnType("int");
      this.Property(x => x.FileId)
        .HasColumnName("kFile")
        .IsRequired()
        .HasColumnType("int");
      this.Property(x => x.BenutzerId)
        .HasColumnName("kBenutzer")
        .IsRequired()
        .HasColumnType("int");
      this.Property(x => x.Filename)
        .HasColumnName("cFilename")
        .IsOptional()
        .HasColumnType("nvarchar")
        .HasMaxLength(255);
      this.Property(x => x.DokumentTyp)
        .HasColumnName("nDokumentTyp")
        .IsOptional()
        .HasColumnType("int");
      // As a row version this column is added to the WHERE clause of updates and deletes, so a row
      // changed elsewhere raises a concurrency exception; Computed means EF never writes it and
      // reloads it after each save.
      this.Property(x => x.Rowversion)
        .HasColumnName("bRowversion")
        .IsRequired()
        .IsFixedLength()
        .HasColumnType("timestamp")
        .HasMaxLength(8)
        .IsRowVersion()
        .HasDatabaseGeneratedOption(System.ComponentModel.DataAnnotations.Schema.DatabaseGeneratedOption.Computed);
    }
  }
}
