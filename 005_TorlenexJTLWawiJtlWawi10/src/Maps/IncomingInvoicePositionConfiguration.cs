/*
 * Maps the IncomingInvoicePosition entity onto the tEingangsrechnungPos table for Entity Framework
 * 6, setting each property's column name, SQL type, nullability and length. The parameterless
 * constructor passes "dbo" to the schema constructor, so the mapping is written once and the table
 * name is the schema plus ".tEingangsrechnungPos".
 */
using System.Data.Entity.ModelConfiguration;
using System.ComponentModel.DataAnnotations.Schema;
using Torlenex.JTLWawi.JtlWawi1_0.Entities;

namespace Torlenex.JTLWawi.JtlWawi1_0.Maps {
    public class IncomingInvoicePositionConfiguration : EntityTypeConfiguration<IncomingInvoicePosition> {
      public IncomingInvoicePositionConfiguration()
        : this("dbo") {
      }

      public IncomingInvoicePositionConfiguration(string schema) {
        ToTable(schema + ".tEingangsrechnungPos");
        HasKey(x => x.EingangsrechnungPosId);

        // Identity key: the database assigns it on insert and Entity Framework reads the new value
        // back, so a value set before saving is not sent.
        Property(x => x.EingangsrechnungPosId).HasColumnName(@"kEingangsrechnungPos").IsRequired().HasColumnType("int").HasDatabaseGeneratedOption(DatabaseGeneratedOption.Identity);
        Property(x => x.EingangsrechnungId).HasColumnName(@"kEingangsrechnung").IsOptional().HasColumnType("int");
        Property(x => x.LieferantenbestellungId).HasColumnName(@"kLieferantenbestellung").IsOptional().HasColumnType("int");
        Property(x => x.ArtikelId).HasColumnName(@"kArtikel").IsOptional().HasColumnType("int");
        // Non-Unicode varchar; with default validation on save, strings longer than 255 characters
        // are rejected.
        Property(x => x.ArtNr).HasColumnName(@"cArtNr").IsOptional().IsUnicode(false).HasColumnType("varchar").HasMaxLength(255);
        Property(x => x.LieferantenArtNr).HasColumnName(@"cLieferantenArtNr").IsOptional().IsUnicode(false).HasColumnType("varchar").HasMaxLength(255);
        Property(x => x.Name).HasColumnName(@"cName").IsOptional().IsUnicode(false).HasColumnType("varchar").HasMaxLength(255);
        Property(x => x.LieferantenBezeichnung).HasColumnName(@"cLieferantenBezeichnung").IsOptional().IsUnicode(false).HasColumnType("varchar").HasMaxLength(255);
        Property(x => x.Einheit).HasColumnName(@"cEinheit").IsOptional().IsUnicode(false).HasColumnType("varchar").HasMaxLength(255);
        Property(x => x.Hinweis).HasColumnName(@"cHinweis").IsOptional().IsUnicode(false).HasColumnType("varchar").HasMaxLength(255);
        // Precision 28 and scale 14 allow 14 digits before the point and 14 after it, e.g.
        // 99999999999999.99999999999999 at most.
        Property(x => x.Menge).HasColumnName(@"fMenge").IsRequired().HasColumnType("decimal").HasPrecision(28,14);
        Property(x => x.EkNetto).HasColumnName(@"fEKNetto").IsRequired().HasColumnType("decimal").HasPrecision(28,14);
        Property(x => x.MwSt).HasColumnName(@"fMwSt").IsRequired().HasColumnType("decimal").HasPrecision(28,14);
        Property(x => x.PosTyp).HasColumnName(@"nPosTyp").IsOptional().HasColumnType("tinyint");
        // Concurrency token: updates and deletes compare the stored timestamp and fail with
        // DbUpdateConcurrencyException if the row changed meanwhile; Entity Framework never writes
        // it and refreshes it after saving.
        Property(x => x.Rowversion).HasColumnName(@"bRowversion").IsRequired().IsFixedLength().HasColumnType("timestamp").HasMaxLength(8).IsRowVersion().HasDatabaseGeneratedOption(DatabaseGeneratedOption.Computed);
      }
    }

}
