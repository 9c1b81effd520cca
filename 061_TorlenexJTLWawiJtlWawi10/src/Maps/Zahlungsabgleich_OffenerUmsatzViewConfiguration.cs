/*
 * Maps the open-turnover entity onto the database view vOffenerUmsatz for Entity Framework 6. It
 * sets the column names, SQL types, lengths and nullability. The parameterless constructor passes
 * "Zahlungsabgleich" to the schema constructor, so all mapping happens in one place and only the
 * schema prefix varies. Because the source is a view, the key is built from every mapped column
 * except one, which gives EF a way to tell rows apart.
 */
namespace Torlenex.JTLWawi.JtlWawi1_0.Maps
{
    using System.Data.Entity.ModelConfiguration;
    using Torlenex.JTLWawi.JtlWawi1_0.Entities;

    public class Zahlungsabgleich_OffenerUmsatzViewConfiguration : EntityTypeConfiguration<Zahlungsabgleich_OffenerUmsatzView>
    {
        /// <summary>
        /// The default schema here is Zahlungsabgleich, not dbo, so relying on this constructor
        /// targets Zahlungsabgleich.vOffenerUmsatz.
        /// </summary>
        public Zahlungsabgleich_OffenerUmsatzViewConfiguration()
            : this("Zahlungsabgleich")
        {
            // Do nothing.
        }
        
        /// <summary>
        /// The schema is joined to the view name by plain string concatenation, with no quoting
        /// added; a null schema yields ".vOffenerUmsatz".
        /// </summary>
        public Zahlungsabgleich_OffenerUmsatzViewConfiguration(string schema)
        {
            // Table & Column Mappings
            this.ToTable(schema + ".vOffenerUmsatz");
            // EF identifies an entity by all 18 of these values together, so rows that match in
            // every one of them resolve to the same tracked instance. ReferenzTransaktionId is the
            // one mapped property left out, and it is also the only optional one.
            this.HasKey(x => new { x.ZahlungsabgleichUmsatzId, x.ZahlungsabgleichModulId, x.KontoIdentifikation, x.TransaktionId, x.Buchungsdatum, x.Betrag, x.BetragOffen, x.WaehrungIso, x.Name, x.Konto, x.Kontozusatz, x.Verwendungszweck, x.InternerKommentar, x.Abgleichszeitpunkt, x.BenutzerId, x.Sichtbar, x.Buchungstyp, x.Status });
            this.Property(x => x.ZahlungsabgleichUmsatzId).HasColumnName(@"kZahlungsabgleichUmsatz").IsRequired().HasColumnType("int");
            this.Property(x => x.ZahlungsabgleichModulId).HasColumnName(@"kZahlungsabgleichModul").IsRequired().HasColumnType("int");
            this.Property(x => x.KontoIdentifikation).HasColumnName(@"cKontoIdentifikation").IsRequired().HasColumnType("nvarchar").HasMaxLength(50);
            this.Property(x => x.TransaktionId).HasColumnName(@"cTransaktionID").IsRequired().HasColumnType("nvarchar").HasMaxLength(100);
            this.Property(x => x.Buchungsdatum).HasColumnName(@"dBuchungsdatum").IsRequired().HasColumnType("datetime");
            // Precision 25 with scale 13 leaves 25 − 13 = 12 digits before the decimal point.
            this.Property(x => x.Betrag).HasColumnName(@"fBetrag").IsRequired().HasColumnType("decimal").HasPrecision(25, 13);
            // BetragOffen keeps the same scale of 13 but allows 38 − 13 = 25 integer digits, wider
            // than Betrag.
            this.Property(x => x.BetragOffen).HasColumnName(@"fBetragOffen").IsRequired().HasColumnType("decimal").HasPrecision(38, 13);
            this.Property(x => x.WaehrungIso).HasColumnName(@"cWaehrungISO").IsRequired().HasColumnType("nvarchar").HasMaxLength(3);
            this.Property(x => x.Name).HasColumnName(@"cName").IsRequired().HasColumnType("nvarchar").HasMaxLength(500);
            this.Property(x => x.Konto).HasColumnName(@"cKonto").IsRequired().HasColumnType("nvarchar").HasMaxLength(500);
            this.Property(x => x.Kontozusatz).HasColumnName(@"cKontozusatz").IsRequired().HasColumnType("nvarchar").HasMaxLength(500);
            this.Property(x => x.Verwendungszweck).HasColumnName(@"cVerwendungszweck").IsRequired().HasColumnType("nvarchar").HasMaxLength(1000);
            this.Property(x => x.InternerKommentar).HasColumnName(@"cInternerKommentar").IsRequired().HasColumnType("nvarchar").HasMaxLength(1000);
            this.Property(x => x.Abgleichszeitpunkt).HasColumnName(@"dAbgleichszeitpunkt").IsRequired().HasColumnType("datetime");
            this.Property(x => x.BenutzerId).HasColumnName(@"kBenutzer").IsRequired().HasColumnType("int");
            this.Property(x => x.Sichtbar).HasColumnName(@"nSichtbar").IsRequired().HasColumnType("bit");
            this.Property(x => x.Buchungstyp).HasColumnName(@"nBuchungstyp").IsRequired().HasColumnType("int");
            // This is the only column mapped as optional; every other property is required and
            // part of the key.
            this.Property(x => x.ReferenzTransaktionId).HasColumnName(@"cReferenzTransaktionID").IsOptional().HasColumnType("nvarchar").HasMaxLength(100);
            this.Property(x => x.Status).HasColumnName(@"nStatus").IsRequired().HasColumnType("tinyint");
        }
    }
}
