/*
 * Tells Entity Framework how Printform objects map onto the tprintform table: the table name under
 * a chosen schema, a ten-column composite key, and each property's column name, SQL type, size and
 * nullability. The parameterless constructor hands "dbo" to the schema constructor, so both run
 * the same mapping. The rules take effect once the configuration is registered with the model
 * builder before the model is built. From then on they shape the generated SQL, save-time length
 * checks and the optimistic concurrency check on the row version.
 */
namespace Torlenex.JTLWawi.JtlWawi1_0.Maps
{
    using System.ComponentModel.DataAnnotations;
    using System.ComponentModel.DataAnnotations.Schema;
    using System.Data.Entity.ModelConfiguration;

    using Torlenex.JTLWawi.JtlWawi1_0.Entities;

    /// <summary>
    /// Maps the invoice print-layout settings onto tprintform.
    /// </summary>
    public class PrintformConfiguration : EntityTypeConfiguration<Printform>
    {
        /// <summary>
        /// Delegates with "dbo", so the table resolves to dbo.tprintform.
        /// </summary>
        public PrintformConfiguration()
            : this("dbo")
        {
        }

        /// <summary>
        /// The schema is passed in by the caller, so the same mapping can target the table under
        /// another schema. For example "archive" maps to archive.tprintform.
        /// </summary>
        public PrintformConfiguration(string schema)
        {
            // The dotted name is split by EF into a schema part and a table part. It must match
            // the database exactly, or queries fail against a missing table.
            ToTable(schema + ".tprintform");
            // The key spans every required layout column, because EF needs a key and this mapping
            // declares no id column. Changing any of these values changes the entity's identity.
            // The row version stays outside the key; each rewrite gives the row a new row version.
            HasKey(x => new { x.KaLinks, x.KaOben, x.FdLinks, x.FdOben, x.GLinks, x.GRechts, x.Funten, x.Fmitte, x.Foben, x.Fbreite });


            // Properties
            Property(x => x.Kopfzeichnen)
                .HasColumnName(@"cKopfzeichnen")
                .IsOptional()
                .IsFixedLength()
                .IsUnicode(false)
                .HasColumnType("char")
                .HasMaxLength(1);

            // This is a one-character, non-Unicode, fixed-length flag that may be null, like
            // cKopfzeichnen above. The mapping limits only its length, not which character is
            // stored.
            Property(x => x.Fusszeichnen)
                .HasColumnName(@"cFusszeichnen")
                .IsOptional()
                .IsFixedLength()
                .IsUnicode(false)
                .HasColumnType("char")
                .HasMaxLength(1);

            // Layout measures share decimal(25,13) and are required, so they cannot be left null
            // on insert.
            Property(x => x.KaLinks)
                .HasColumnName(@"fKALinks")
                .IsRequired()
                .HasColumnType("decimal")
                .HasPrecision(25, 13);

            // Precision 25 with scale 13 leaves 12 digits before the decimal point. For example
            // 21.5 is stored as 21.5000000000000, and a value with more than 12 integer digits
            // cannot be stored.
            Property(x => x.KaOben)
                .HasColumnName(@"fKAOben")
                .IsRequired()
                .HasColumnType("decimal")
                .HasPrecision(25, 13);

            // This is a key member, and EF does not allow a key property of a tracked entity to be
            // modified. Moving a layout measure therefore means removing the old row and adding a
            // new one.
            Property(x => x.FdLinks)
                .HasColumnName(@"fFDLinks")
                .IsRequired()
                .HasColumnType("decimal")
                .HasPrecision(25, 13);

            Property(x => x.FdOben)
                .HasColumnName(@"fFDOben")
                .IsRequired()
                .HasColumnType("decimal")
                .HasPrecision(25, 13);

            // Another optional one-character flag. It sits between key columns in the mapping but
            // does not take part in the key.
            Property(x => x.Firmendatenklein)
                .HasColumnName(@"cFirmendatenklein")
                .IsOptional()
                .IsFixedLength()
                .IsUnicode(false)
                .HasColumnType("char")
                .HasMaxLength(1);

            Property(x => x.Firmendatendrucken)
                .HasColumnName(@"cFirmendatendrucken")
                .IsOptional()
                .IsFixedLength()
                .IsUnicode(false)
                .HasColumnType("char")
                .HasMaxLength(1);

            // nvarchar columns keep Unicode text; EF validation rejects a value longer than the
            // given maximum length on save.
            Property(x => x.Fuss)
                .HasColumnName(@"cFuss")
                .IsOptional()
                .HasColumnType("nvarchar")
                .HasMaxLength(255);

            // This is one of several char(1) flags. A string longer than one character fails the
            // length check on save.
            Property(x => x.KdNrDrucken)
                .HasColumnName(@"cKdNrDrucken")
                .IsOptional()
                .IsFixedLength()
                .IsUnicode(false)
                .HasColumnType("char")
                .HasMaxLength(1);

            Property(x => x.bzglAuftragDrucken)
                .HasColumnName(@"cbzglAuftragDrucken")
                .IsOptional()
                .IsFixedLength()
                .IsUnicode(false)
                .HasColumnType("char")
                .HasMaxLength(1);

            Property(x => x.RechnungZzglMwst)
                .HasColumnName(@"cRechnungZzglMwst")
                .IsOptional()
                .IsFixedLength()
                .IsUnicode(false)
                .HasColumnType("char")
                .HasMaxLength(1);

            // GLinks and GRechts join the key as well, so two rows that differ only in these
            // margins count as different entities.
            Property(x => x.GLinks)
                .HasColumnName(@"fGLinks")
                .IsRequired()
                .HasColumnType("decimal")
                .HasPrecision(25, 13);

            Property(x => x.GRechts)
                .HasColumnName(@"fGRechts")
                .IsRequired()
                .HasColumnType("decimal")
                .HasPrecision(25, 13);

            // The document caption texts are limited to 32 characters each.
            Property(x => x.AngebotsText)
                .HasColumnName(@"cAngebotsText")
                .IsOptional()
                .HasColumnType("nvarchar")
                .HasMaxLength(32);

            // This shares the 32-character limit with the offer text above and the invoice text
            // below. For example, a 33-character caption is rejected when saving.
            Property(x => x.AuftragsText)
                .HasColumnName(@"cAuftragsText")
                .IsOptional()
                .HasColumnType("nvarchar")
                .HasMaxLength(32);

            Property(x => x.RechnungsText)
                .HasColumnName(@"cRechnungsText")
                .IsOptional()
                .HasColumnType("nvarchar")
                .HasMaxLength(32);

            Property(x => x.MwStAusweisen)
                .HasColumnName(@"cMwStAusweisen")
                .IsOptional()
                .IsFixedLength()
                .IsUnicode(false)
                .HasColumnType("char")
                .HasMaxLength(1);

            // This is an optional flag column, so null and any stored character are both possible
            // values for readers to handle.
            Property(x => x.Fdrucken)
                .HasColumnName(@"cFdrucken")
                .IsOptional()
                .IsFixedLength()
                .IsUnicode(false)
                .HasColumnType("char")
                .HasMaxLength(1);

            // Funten, Fmitte and Foben are three more key members with the same decimal(25,13)
            // shape.
            Property(x => x.Funten)
                .HasColumnName(@"fFunten")
                .IsRequired()
                .HasColumnType("decimal")
                .HasPrecision(25, 13);

            Property(x => x.Fmitte)
                .HasColumnName(@"fFmitte")
                .IsRequired()
                .HasColumnType("decimal")
                .HasPrecision(25, 13);

            Property(x => x.Foben)
                .HasColumnName(@"fFoben")
                .IsRequired()
                .HasColumnType("decimal")
                .HasPrecision(25, 13);

            // This payment-term text allows up to 255 Unicode characters, the same limit as the
            // footer text.
            Property(x => x.Zahlungsziel)
                .HasColumnName(@"cZahlungsziel")
                .IsOptional()
                .HasColumnType("nvarchar")
                .HasMaxLength(255);

            // This is the tenth and last key member. HasKey lists the members in this order, and
            // EF expects key values in the same order, for example when looking up an entity by
            // its key.
            Property(x => x.Fbreite)
                .HasColumnName(@"fFbreite")
                .IsRequired()
                .HasColumnType("decimal")
                .HasPrecision(25, 13);

            // tinyint maps to byte, so only 0 to 255 can be stored, and these optional columns may
            // also hold null.
            Property(x => x.Zwischensumme)
                .HasColumnName(@"nZwischensumme")
                .IsOptional()
                .HasColumnType("tinyint");

            // This is a one-character flag like the others, even though it sits among the tinyint
            // settings.
            Property(x => x.Einheit)
                .HasColumnName(@"cEinheit")
                .IsOptional()
                .IsFixedLength()
                .IsUnicode(false)
                .HasColumnType("char")
                .HasMaxLength(1);

            // The delivery caption allows 40 characters, more than the 32 allowed for the other
            // document captions.
            Property(x => x.LieferText)
                .HasColumnName(@"cLieferText")
                .IsOptional()
                .HasColumnType("nvarchar")
                .HasMaxLength(40);

            // Being nullable, this column can tell an unset value (null) apart from an explicit 0.
            Property(x => x.VariationAufpreis)
                .HasColumnName(@"nVariationAufpreis")
                .IsOptional()
                .HasColumnType("tinyint");

            Property(x => x.LAdrDrucken)
                .HasColumnName(@"nLAdrDrucken")
                .IsOptional()
                .HasColumnType("tinyint");

            Property(x => x.TelDrucken)
                .HasColumnName(@"nTelDrucken")
                .IsOptional()
                .HasColumnType("tinyint");

            // This is the last of the four tinyint settings. Like the others, it is limited to
            // 0–255 by the byte type.
            Property(x => x.PixelFont)
                .HasColumnName(@"nPixelFont")
                .IsOptional()
                .HasColumnType("tinyint");

            // The three tax notice texts allow up to 512 characters each.
            Property(x => x.IglText)
                .HasColumnName(@"cIGLText")
                .IsOptional()
                .HasColumnType("nvarchar")
                .HasMaxLength(512);

            Property(x => x.UStFreiText)
                .HasColumnName(@"cUStFreiText")
                .IsOptional()
                .HasColumnType("nvarchar")
                .HasMaxLength(512);

            // This column has the same 512-character limit as the two notice texts above. A
            // 513-character string fails validation on SaveChanges.
            Property(x => x.ReverseCharge)
                .HasColumnName(@"cReverseCharge")
                .IsOptional()
                .HasColumnType("nvarchar")
                .HasMaxLength(512);

            // Because this column is the concurrency token, an entity read before another update
            // no longer matches the stored row afterwards.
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
