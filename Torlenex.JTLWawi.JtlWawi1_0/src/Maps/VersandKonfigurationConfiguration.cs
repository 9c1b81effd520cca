/*
 * Maps the VersandKonfiguration entity onto the tVersandKonfiguration table for the Entity
 * Framework 6 code-first model. It sets each column's name, SQL type, nullability, maximum length
 * and decimal precision. The schema-taking constructor does all the mapping. The parameterless one
 * passes "dbo", so the table is dbo.tVersandKonfiguration unless a caller supplies another schema.
 * EF reads these settings when the model is built, not on each query.
 */
using Torlenex.JTLWawi.JtlWawi1_0.Entities;
using System.Data.Entity.ModelConfiguration;
using System.ComponentModel.DataAnnotations.Schema;

namespace Torlenex.JTLWawi.JtlWawi1_0.Maps
{
    // VersandKonfiguration
    public class VersandKonfigurationConfiguration : EntityTypeConfiguration<VersandKonfiguration> 
    {
        public VersandKonfigurationConfiguration()
            : this("dbo")
        {
        }
 
        /// <summary>
        /// The schema is joined to the table name with a dot, so "sales" gives
        /// sales.tVersandKonfiguration. A null schema concatenates as an empty string and leaves
        /// ".tVersandKonfiguration".
        /// </summary>
        public VersandKonfigurationConfiguration(string schema)
        {
            ToTable(schema + ".tVersandKonfiguration");
            HasKey(x => x.VersandKonfigurationId);
            // Identity means the database assigns the key on insert, and EF reads it back into
            // VersandKonfigurationId after SaveChanges. Any value set on a new entity before
            // inserting is not sent.
            Property(x => x.VersandKonfigurationId).HasColumnName("kVersandKonfiguration").IsRequired().HasColumnType("int").HasDatabaseGeneratedOption(DatabaseGeneratedOption.Identity);
            // Names longer than 60 characters fail EF validation in SaveChanges before any SQL is
            // sent; the other length limits below work the same way.
            Property(x => x.Name).HasColumnName("cName").IsOptional().HasColumnType("nvarchar").HasMaxLength(60);
            // A tinyint column holds only 0 to 255, and this range applies to every tinyint column
            // in this mapping.
            Property(x => x.Art).HasColumnName("nArt").IsOptional().HasColumnType("tinyint");
            Property(x => x.Anzahl).HasColumnName("nAnzahl").IsOptional().HasColumnType("int");
            Property(x => x.AnzahlProPaket).HasColumnName("nAnzahlProPaket").IsOptional().HasColumnType("tinyint");
            Property(x => x.FormularId).HasColumnName("kFormular").IsOptional().HasColumnType("int");
            Property(x => x.Text).HasColumnName("cText").IsOptional().HasColumnType("nvarchar").HasMaxLength(3000);
            Property(x => x.LandTyp).HasColumnName("nLandTyp").IsOptional().HasColumnType("tinyint");
            // Unlike the neighbouring text columns, cLaenderListeISO has no HasMaxLength, so EF
            // does not length-check it.
            Property(x => x.LaenderListeIso).HasColumnName("cLaenderListeISO").IsOptional().HasColumnType("nvarchar");
            // The four decimal columns keep 25 digits with 13 after the point, leaving 12 before
            // it. For example, 123456789012.5 fits, but 1000000000000 has 13 integer digits and
            // the database rejects it with an overflow.
            Property(x => x.WertVon).HasColumnName("fWertVon").IsRequired().HasColumnType("decimal").HasPrecision(25, 13);
            Property(x => x.WertBis).HasColumnName("fWertBis").IsRequired().HasColumnType("decimal").HasPrecision(25, 13);
            Property(x => x.WarenlagerId).HasColumnName("kWarenlager").IsOptional().HasColumnType("int");
            Property(x => x.VersandartListe).HasColumnName("cVersandartListe").IsOptional().HasColumnType("nvarchar").HasMaxLength(4000);
            Property(x => x.GewichtMax).HasColumnName("fGewichtMax").IsRequired().HasColumnType("decimal").HasPrecision(25, 13);
            Property(x => x.GewichtMin).HasColumnName("fGewichtMin").IsRequired().HasColumnType("decimal").HasPrecision(25, 13);
            Property(x => x.Firmen).HasColumnName("cFirmen").IsOptional().HasColumnType("nvarchar").HasMaxLength(1000);
            Property(x => x.Kundengruppen).HasColumnName("cKundengruppen").IsOptional().HasColumnType("nvarchar").HasMaxLength(3000);
            Property(x => x.Versandklassen).HasColumnName("cVersandklassen").IsOptional().HasColumnType("nvarchar").HasMaxLength(3000);
            Property(x => x.Zahlungsarten).HasColumnName("cZahlungsarten").IsOptional().HasColumnType("nvarchar").HasMaxLength(3000);
            Property(x => x.Warengruppen).HasColumnName("cWarengruppen").IsOptional().HasColumnType("nvarchar").HasMaxLength(3000);
            Property(x => x.Plattformen).HasColumnName("cPlattformen").IsOptional().HasColumnType("nvarchar").HasMaxLength(3000);
            Property(x => x.Shops).HasColumnName("cShops").IsOptional().HasColumnType("nvarchar").HasMaxLength(3000);
            // These flag-style tinyint columns are required, so their properties cannot be saved
            // as null, unlike optional tinyint columns such as nArt or nAusfuehrungBei.
            Property(x => x.EnthaeltArtAusWarengruppe).HasColumnName("nEnthaeltArtAusWarengruppe").IsRequired().HasColumnType("tinyint");
            Property(x => x.AlleOhneWarengruppe).HasColumnName("nAlleOhneWarengruppe").IsRequired().HasColumnType("tinyint");
            Property(x => x.AlleOhneVersandart).HasColumnName("nAlleOhneVersandart").IsRequired().HasColumnType("tinyint");
            Property(x => x.AlleOhneZahlungsart).HasColumnName("nAlleOhneZahlungsart").IsRequired().HasColumnType("tinyint");
            Property(x => x.Benutzer).HasColumnName("cBenutzer").IsOptional().HasColumnType("nvarchar").HasMaxLength(3000);
            Property(x => x.AuftragsArt).HasColumnName("nAuftragsArt").IsRequired().HasColumnType("tinyint");
            Property(x => x.Vorgang).HasColumnName("nVorgang").IsOptional().HasColumnType("int");
            Property(x => x.AusfuehrungBei).HasColumnName("nAusfuehrungBei").IsOptional().HasColumnType("tinyint");
            Property(x => x.DiffAdressRechnungLieferschein).HasColumnName("nDiffAdressRechnungLieferschein").IsOptional().HasColumnType("tinyint");
            // The six article size bounds are required int columns; each Von and Bis value is
            // stored independently, and the mapping adds no rule between them.
            Property(x => x.ArtikelBreiteVon).HasColumnName("nArtikelBreiteVon").IsRequired().HasColumnType("int");
            Property(x => x.ArtikelBreiteBis).HasColumnName("nArtikelBreiteBis").IsRequired().HasColumnType("int");
            Property(x => x.ArtikelHoeheVon).HasColumnName("nArtikelHoeheVon").IsRequired().HasColumnType("int");
            Property(x => x.ArtikelHoeheBis).HasColumnName("nArtikelHoeheBis").IsRequired().HasColumnType("int");
            Property(x => x.ArtikelLaengeVon).HasColumnName("nArtikelLaengeVon").IsRequired().HasColumnType("int");
            Property(x => x.ArtikelLaengeBis).HasColumnName("nArtikelLaengeBis").IsRequired().HasColumnType("int");
            Property(x => x.EigeneFelderFilter).HasColumnName("nEigeneFelderFilter").IsRequired().HasColumnType("tinyint");
            Property(x => x.ArtikelZustandFilter).HasColumnName("nArtikelZustandFilter").IsRequired().HasColumnType("tinyint");
            // bRowversion is SQL Server's 8-byte timestamp, which the server changes on every
            // write. As a row version, its original value is added to the WHERE clause of each EF
            // update and delete. If another writer changed the row in the meantime, no row matches
            // and SaveChanges throws DbUpdateConcurrencyException. Computed stops EF from ever
            // writing the column and makes EF reload it after each insert and update.
            Property(x => x.Rowversion).HasColumnName("bRowversion").IsRequired().HasColumnType("timestamp").HasMaxLength(8).IsFixedLength().IsRowVersion().HasDatabaseGeneratedOption(DatabaseGeneratedOption.Computed);
        }
    }
}
