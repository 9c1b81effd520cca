/*
 * Maps the VersandKonfiguration entity for Entity Framework 6 onto the tVersandKonfiguration
 * table, one row per configuration keyed by a database-generated integer. Most columns are filter
 * values: varchar lists, tinyint and int codes, decimal value and weight bounds, and integer
 * article dimension bounds. The schema passed to the constructor prefixes the table name, and a
 * rowversion column gives optimistic concurrency on every update.
 */
using Torlenex.JTLWawi.JtlWawi1_0.Entities;
using System.ComponentModel.DataAnnotations.Schema;
using System.Data.Entity;
using System.Data.Entity.ModelConfiguration;

namespace Torlenex.JTLWawi.JtlWawi1_0.Maps
{
    // tVersandKonfiguration
    public class VersandKonfigurationConfiguration : EntityTypeConfiguration<VersandKonfiguration>
    {
        #region Constructors

        /// <summary>
        /// Without an argument the schema is "dbo", giving dbo.tVersandKonfiguration.
        /// </summary>
        public VersandKonfigurationConfiguration() : this("dbo")
        {
        }

        public VersandKonfigurationConfiguration(string schema)
        {
            ToTable(schema + ".tVersandKonfiguration");
            // The key is a single column. Because it is Identity, SQL Server assigns it on insert
            // and EF reads it back after SaveChanges, so a value set on a new entity is not used.
            // The two child mappings use the same kVersandKonfiguration column name as the first
            // part of their composite keys.
            HasKey(x => x.VersandKonfigurationId);

            // Properties
            Property(x => x.VersandKonfigurationId)
                .HasColumnName("kVersandKonfiguration")
                .IsRequired()
                .HasColumnType("int")
                .HasDatabaseGeneratedOption(DatabaseGeneratedOption.Identity);

            // IsUnicode(false) with varchar(60) stores code-page text rather than Unicode. A
            // longer name, or characters outside that code page, will not fit the column as typed.
            Property(x => x.Name)
                .HasColumnName("cName")
                .IsOptional()
                .IsUnicode(false)
                .HasColumnType("varchar")
                .HasMaxLength(60);

            // tinyint columns such as nArt hold only 0 to 255, so larger codes cannot be stored.
            Property(x => x.Art)
                .HasColumnName("nArt")
                .IsOptional()
                .HasColumnType("tinyint");

            Property(x => x.Anzahl)
                .HasColumnName("nAnzahl")
                .IsOptional()
                .HasColumnType("int");

            // AnzahlProPaket is a tinyint even though Anzahl above is an int, so it is capped at
            // 255.
            Property(x => x.AnzahlProPaket)
                .HasColumnName("nAnzahlProPaket")
                .IsOptional()
                .HasColumnType("tinyint");

            Property(x => x.FormularId)
                .HasColumnName("kFormular")
                .IsOptional()
                .HasColumnType("int");

            // Like most list columns below, cText is non-Unicode and capped at 3000 characters.
            Property(x => x.Text)
                .HasColumnName("cText")
                .IsOptional()
                .IsUnicode(false)
                .HasColumnType("varchar")
                .HasMaxLength(3000);

            Property(x => x.LandTyp)
                .HasColumnName("nLandTyp")
                .IsOptional()
                .HasColumnType("tinyint");

            // Unlike the other text columns, cLaenderListeISO is given no maximum length in this
            // mapping.
            Property(x => x.LaenderListeIso)
                .HasColumnName("cLaenderListeISO")
                .IsOptional()
                .IsUnicode(false)
                .HasColumnType("varchar");

            // WertVon and WertBis are required decimal(28,14), with 14 digits before and 14 after
            // the point. For example, 12345.5 is stored as 12345.50000000000000, and values of
            // 10^14 or more do not fit.
            Property(x => x.WertVon)
                .HasColumnName("fWertVon")
                .IsRequired()
                .HasColumnType("decimal")
                .HasPrecision(28, 14);

            Property(x => x.WertBis)
                .HasColumnName("fWertBis")
                .IsRequired()
                .HasColumnType("decimal")
                .HasPrecision(28, 14);

            Property(x => x.WarenlagerId)
                .HasColumnName("kWarenlager")
                .IsOptional()
                .HasColumnType("int");

            // The Versandart list is capped at 255 characters, far below the 3000-character lists
            // that follow.
            Property(x => x.VersandartListe)
                .HasColumnName("cVersandartListe")
                .IsOptional()
                .IsUnicode(false)
                .HasColumnType("varchar")
                .HasMaxLength(255);

            // GewichtMax and GewichtMin share the decimal(28,14) shape of the value bounds.
            // Nothing here checks that the minimum is below the maximum.
            Property(x => x.GewichtMax)
                .HasColumnName("fGewichtMax")
                .IsRequired()
                .HasColumnType("decimal")
                .HasPrecision(28, 14);

            Property(x => x.GewichtMin)
                .HasColumnName("fGewichtMin")
                .IsRequired()
                .HasColumnType("decimal")
                .HasPrecision(28, 14);

            // cFirmen allows 1000 characters, a third of the other list columns.
            Property(x => x.Firmen)
                .HasColumnName("cFirmen")
                .IsOptional()
                .IsUnicode(false)
                .HasColumnType("varchar")
                .HasMaxLength(1000);

            Property(x => x.Kundengruppen)
                .HasColumnName("cKundengruppen")
                .IsOptional()
                .IsUnicode(false)
                .HasColumnType("varchar")
                .HasMaxLength(3000);

            Property(x => x.Versandklassen)
                .HasColumnName("cVersandklassen")
                .IsOptional()
                .IsUnicode(false)
                .HasColumnType("varchar")
                .HasMaxLength(3000);

            Property(x => x.Zahlungsarten)
                .HasColumnName("cZahlungsarten")
                .IsOptional()
                .IsUnicode(false)
                .HasColumnType("varchar")
                .HasMaxLength(3000);

            Property(x => x.Warengruppen)
                .HasColumnName("cWarengruppen")
                .IsOptional()
                .IsUnicode(false)
                .HasColumnType("varchar")
                .HasMaxLength(3000);

            Property(x => x.Plattformen)
                .HasColumnName("cPlattformen")
                .IsOptional()
                .IsUnicode(false)
                .HasColumnType("varchar")
                .HasMaxLength(3000);

            Property(x => x.Shops)
                .HasColumnName("cShops")
                .IsOptional()
                .IsUnicode(false)
                .HasColumnType("varchar")
                .HasMaxLength(3000);

            // From here, the four flag-like tinyint columns are required, so EF rejects a null for
            // any of them.
            Property(x => x.EnthaeltArtAusWarengruppe)
                .HasColumnName("nEnthaeltArtAusWarengruppe")
                .IsRequired()
                .HasColumnType("tinyint");

            Property(x => x.AlleOhneWarengruppe)
                .HasColumnName("nAlleOhneWarengruppe")
                .IsRequired()
                .HasColumnType("tinyint");

            Property(x => x.AlleOhneVersandart)
                .HasColumnName("nAlleOhneVersandart")
                .IsRequired()
                .HasColumnType("tinyint");

            Property(x => x.AlleOhneZahlungsart)
                .HasColumnName("nAlleOhneZahlungsart")
                .IsRequired()
                .HasColumnType("tinyint");

            // The user list follows the same non-Unicode, 3000-character pattern as the other
            // lists.
            Property(x => x.Benutzer)
                .HasColumnName("cBenutzer")
                .IsOptional()
                .IsUnicode(false)
                .HasColumnType("varchar")
                .HasMaxLength(3000);

            // AuftragsArt is a required tinyint, while Vorgang just below is a nullable int.
            Property(x => x.AuftragsArt)
                .HasColumnName("nAuftragsArt")
                .IsRequired()
                .HasColumnType("tinyint");

            Property(x => x.Vorgang)
                .HasColumnName("nVorgang")
                .IsOptional()
                .HasColumnType("int");

            Property(x => x.AusfuehrungBei)
                .HasColumnName("nAusfuehrungBei")
                .IsOptional()
                .HasColumnType("tinyint");

            // The address-difference setting is a nullable tinyint, so null stays distinct from 0.
            Property(x => x.DiffAdressRechnungLieferschein)
                .HasColumnName("nDiffAdressRechnungLieferschein")
                .IsOptional()
                .HasColumnType("tinyint");

            // Width, height and length bounds are required int pairs. Each Von/Bis column is
            // mapped on its own, with no ordering enforced.
            Property(x => x.ArtikelBreiteVon)
                .HasColumnName("nArtikelBreiteVon")
                .IsRequired()
                .HasColumnType("int");

            Property(x => x.ArtikelBreiteBis)
                .HasColumnName("nArtikelBreiteBis")
                .IsRequired()
                .HasColumnType("int");

            Property(x => x.ArtikelHoeheVon)
                .HasColumnName("nArtikelHoeheVon")
                .IsRequired()
                .HasColumnType("int");

            Property(x => x.ArtikelHoeheBis)
                .HasColumnName("nArtikelHoeheBis")
                .IsRequired()
                .HasColumnType("int");

            Property(x => x.ArtikelLaengeVon)
                .HasColumnName("nArtikelLaengeVon")
                .IsRequired()
                .HasColumnType("int");

            Property(x => x.ArtikelLaengeBis)
                .HasColumnName("nArtikelLaengeBis")
                .IsRequired()
                .HasColumnType("int");

            // EigeneFelderFilter and ArtikelZustandFilter are required tinyints. Their names match
            // the tVersandKonfigurationEigeneFelder and tVersandKonfigurationArtikelZustand
            // tables, but no relationship to them is configured here.
            Property(x => x.EigeneFelderFilter)
                .HasColumnName("nEigeneFelderFilter")
                .IsRequired()
                .HasColumnType("tinyint");

            Property(x => x.ArtikelZustandFilter)
                .HasColumnName("nArtikelZustandFilter")
                .IsRequired()
                .HasColumnType("tinyint");

            // This is the concurrency token: a save whose stored bRowversion no longer matches
            // updates zero rows and throws DbUpdateConcurrencyException.
            Property(x => x.Rowversion)
                .HasColumnName("bRowversion")
                .IsRequired()
                .IsFixedLength()
                .HasColumnType("timestamp")
                .HasMaxLength(8)
                .IsRowVersion()
                .HasDatabaseGeneratedOption(DatabaseGeneratedOption.Computed);
        }
        #endregion
    }
}
