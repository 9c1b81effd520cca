/*
 * Maps an entity type onto the database view vOffenerUmsatz using Entity Framework 6 fluent
 * configuration. The mapping covers the view name, a composite key, and each property's column
 * name, SQL type, nullability and size. The parameterless constructor passes a default schema to
 * the schema-taking constructor, so all mapping steps live in one place. EF reads these settings
 * when it builds the model and translates queries over the entity into SQL against the view.
 */
using System.Data.Entity.ModelConfiguration;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using System.Data.Entity.Spatial;

using Torlenex.JTLWawi.JtlWawi1_0.Entities;

namespace Torlenex.JTLWawi.JtlWawi1_0.Maps
{
    public class Zahlungsabgleich_OffenerUmsatzViewConfiguration : EntityTypeConfiguration<Torlenex.JTLWawi.JtlWawi1_0.Entities.Zahlungsabgleich_OffenerUmsatzView>
    {
        /// <summary>
        /// Falls back to the schema Zahlungsabgleich, giving the mapped name
        /// Zahlungsabgleich.vOffenerUmsatz.
        /// </summary>
        public Zahlungsabgleich_OffenerUmsatzViewConfiguration() : this("Zahlungsabgleich")
        {
        }
    
        /// <summary>
        /// The schema string is concatenated as given, with no check, so whatever is passed decides
        /// where EF looks for the view.
        /// </summary>
        public Zahlungsabgleich_OffenerUmsatzViewConfiguration(string schema)
        {
            // EF6 splits the dotted name into schema and object, for example Zahlungsabgleich and
            // vOffenerUmsatz. The following key lists exactly the sixteen columns marked
            // IsRequired below and omits only the nullable BetragOffen. EF treats rows whose
            // sixteen values all match as one entity. Removing a column from the key, or making a
            // key column optional, changes which rows are merged or breaks model validation.
            this.ToTable(schema + ".vOffenerUmsatz");
            // Primary Key
            this.HasKey(x => new { x.ZahlungsabgleichUmsatzId, x.ZahlungsabgleichModulId, x.KontoIdentifikation, x.TransaktionId, x.Buchungsdatum, x.Betrag, x.WaehrungIso, x.Name, x.Konto, x.Kontozusatz, x.Verwendungszweck, x.InternerKommentar, x.Abgleichszeitpunkt, x.BenutzerId, x.Sichtbar, x.Buchungstyp});

            // Properties
            this.Property(x => x.ZahlungsabgleichUmsatzId)
                .HasColumnName(@"kZahlungsabgleichUmsatz")
                .IsRequired()
                .HasColumnType("int");
            this.Property(x => x.ZahlungsabgleichModulId)
                .HasColumnName(@"kZahlungsabgleichModul")
                .IsRequired()
                .HasColumnType("int");
            // IsUnicode(false) with varchar makes EF send string parameters as non-Unicode when
            // comparing against this column.
            this.Property(x => x.KontoIdentifikation)
                .HasColumnName(@"cKontoIdentifikation")
                .IsRequired()
                .IsUnicode(false)
                .HasColumnType("varchar")
                .HasMaxLength(50);
            this.Property(x => x.TransaktionId)
                .HasColumnName(@"cTransaktionID")
                .IsRequired()
                .IsUnicode(false)
                .HasColumnType("varchar")
                .HasMaxLength(100);
            this.Property(x => x.Buchungsdatum)
                .HasColumnName(@"dBuchungsdatum")
                .IsRequired()
                .HasColumnType("datetime");
            // Precision 28 with scale 14 leaves 14 digits before the point and 14 after, so
            // amounts must stay below 10^14 in magnitude.
            this.Property(x => x.Betrag)
                .HasColumnName(@"fBetrag")
                .IsRequired()
                .HasColumnType("decimal")
                .HasPrecision(28, 14);
            // This is the view's only nullable column and is therefore outside the key. Precision
            // 38 with scale 14 allows 24 integer digits, ten more than Betrag.
            this.Property(x => x.BetragOffen)
                .HasColumnName(@"fBetragOffen")
                .IsOptional()
                .HasColumnType("decimal")
                .HasPrecision(38, 14);
            // Three non-Unicode characters, the length of an ISO 4217 alphabetic code such as EUR.
            this.Property(x => x.WaehrungIso)
                .HasColumnName(@"cWaehrungISO")
                .IsRequired()
                .IsUnicode(false)
                .HasColumnType("varchar")
                .HasMaxLength(3);
            this.Property(x => x.Name)
                .HasColumnName(@"cName")
                .IsRequired()
                .IsUnicode(false)
                .HasColumnType("varchar")
                .HasMaxLength(500);
            this.Property(x => x.Konto)
                .HasColumnName(@"cKonto")
                .IsRequired()
                .IsUnicode(false)
                .HasColumnType("varchar")
                .HasMaxLength(500);
            this.Property(x => x.Kontozusatz)
                .HasColumnName(@"cKontozusatz")
                .IsRequired()
                .IsUnicode(false)
                .HasColumnType("varchar")
                .HasMaxLength(500);
            this.Property(x => x.Verwendungszweck)
                .HasColumnName(@"cVerwendungszweck")
                .IsRequired()
                .IsUnicode(false)
                .HasColumnType("varchar")
                .HasMaxLength(1000);
            this.Property(x => x.InternerKommentar)
                .HasColumnName(@"cInternerKommentar")
                .IsRequired()
                .IsUnicode(false)
                .HasColumnType("varchar")
                .HasMaxLength(1000);
            this.Property(x => x.Abgleichszeitpunkt)
                .HasColumnName(@"dAbgleichszeitpunkt")
                .IsRequired()
                .HasColumnType("datetime");
            this.Property(x => x.BenutzerId)
                .HasColumnName(@"kBenutzer")
                .IsRequired()
                .HasColumnType("int");
            // SQL bit column holding 0 or 1, which EF6 maps to a Boolean property.
            this.Property(x => x.Sichtbar)
                .HasColumnName(@"nSichtbar")
                .IsRequired()
                .HasColumnType("bit");
            this.Property(x => x.Buchungstyp)
                .HasColumnName(@"nBuchungstyp")
                .IsRequired()
                .HasColumnType("int");
        }
    }
}
