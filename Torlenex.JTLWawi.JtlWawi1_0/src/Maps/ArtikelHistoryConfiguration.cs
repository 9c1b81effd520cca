/*
 * Maps the ArtikelHistory entity onto the tArtikelHistory table for Entity Framework 6, giving
 * each property its column name, SQL type, nullability and length or precision. The parameterless
 * constructor passes "dbo" to the schema constructor. That constructor sets the table and key
 * first, then maps each column. Properties marked required map to NOT NULL columns, and optional
 * ones map to nullable columns, so their properties must accept null.
 */
using Torlenex.JTLWawi.JtlWawi1_0.Entities;

namespace Torlenex.JTLWawi.JtlWawi1_0.Maps
{
    using System.Data.Entity.ModelConfiguration;
    using System.ComponentModel.DataAnnotations.Schema;

    // tArtikelHistory
    public class ArtikelHistoryConfiguration : EntityTypeConfiguration<global::Torlenex.JTLWawi.JtlWawi1_0.Entities.ArtikelHistory>
    {
        /// <summary>
        /// Defaults the schema to dbo, so registering the mapping without arguments targets
        /// dbo.tArtikelHistory.
        /// </summary>
        public ArtikelHistoryConfiguration()
            : this("dbo")
        {
        }

        public ArtikelHistoryConfiguration(string schema)
        {
            // Schema and table name are joined with a dot: a schema of "audit" yields
            // "audit.tArtikelHistory". A null schema concatenates as empty text and gives
            // ".tArtikelHistory".
            ToTable(schema + ".tArtikelHistory");
            HasKey(x => x.ArtikelHistoryId);

            // With Identity the database assigns the key on insert, so EF leaves it out of the
            // INSERT and reads the generated value back into the entity.
            Property(x => x.ArtikelHistoryId).HasColumnName("kArtikelHistory").IsRequired().HasColumnType("int").HasDatabaseGeneratedOption(DatabaseGeneratedOption.Identity);
            Property(x => x.WarenLagerPlatzId).HasColumnName("kWarenLagerPlatz").IsOptional().HasColumnType("int");
            Property(x => x.ArtikelId).HasColumnName("kArtikel").IsRequired().HasColumnType("int");
            // Precision 25 with scale 13 leaves 12 digits before the point and 13 after, so a
            // quantity of 1.5 is stored as 1.5000000000000 and values needing more than 12 integer
            // digits do not fit; every decimal column here uses the same scale.
            Property(x => x.Anzahl).HasColumnName("fAnzahl").IsRequired().HasColumnType("decimal").HasPrecision(25,13);
            Property(x => x.Gebucht).HasColumnName("dGebucht").IsRequired().HasColumnType("datetime");
            Property(x => x.BenutzerId).HasColumnName("kBenutzer").IsRequired().HasColumnType("int");
            Property(x => x.WarenEingangId).HasColumnName("kWarenEingang").IsOptional().HasColumnType("int");
            Property(x => x.BestellPosId).HasColumnName("kBestellPos").IsOptional().HasColumnType("int");
            Property(x => x.GutschriftPosId).HasColumnName("kGutschriftPos").IsOptional().HasColumnType("int");
            Property(x => x.EkNetto).HasColumnName("fEKNetto").IsRequired().HasColumnType("decimal").HasPrecision(25,13);
            // The nvarchar(255) column bounds the comment to 255 characters, and the same limit
            // applies to the delivery note and batch numbers below.
            Property(x => x.Kommentar).HasColumnName("cKommentar").IsOptional().HasColumnType("nvarchar").HasMaxLength(255);
            Property(x => x.PlattformId).HasColumnName("kPlattform").IsOptional().HasColumnType("int");
            Property(x => x.LagerBestandGesamt).HasColumnName("fLagerBestandGesamt").IsRequired().HasColumnType("decimal").HasPrecision(25,13);
            Property(x => x.Verfuegbar).HasColumnName("fVerfuegbar").IsRequired().HasColumnType("decimal").HasPrecision(25,13);
            Property(x => x.Reserviert).HasColumnName("fReserviert").IsRequired().HasColumnType("decimal").HasPrecision(25,13);
            Property(x => x.BuchungsartId).HasColumnName("kBuchungsart").IsOptional().HasColumnType("int");
            Property(x => x.LagerBestand).HasColumnName("fLagerBestand").IsRequired().HasColumnType("decimal").HasPrecision(25,13);
            Property(x => x.LieferscheinPosId).HasColumnName("kLieferscheinPos").IsOptional().HasColumnType("int");
            Property(x => x.LieferantenBestellungPosId).HasColumnName("kLieferantenBestellungPos").IsOptional().HasColumnType("int");
            Property(x => x.LieferscheinNr).HasColumnName("cLieferscheinNr").IsOptional().HasColumnType("nvarchar").HasMaxLength(255);
            Property(x => x.ChargenNr).HasColumnName("cChargenNr").IsOptional().HasColumnType("nvarchar").HasMaxLength(255);
            Property(x => x.Mhd).HasColumnName("dMHD").IsOptional().HasColumnType("datetime");
            // The 8-byte rowversion is a concurrency token. Updates and deletes carry its original
            // value in the WHERE clause, so a row changed elsewhere since loading makes
            // SaveChanges throw DbUpdateConcurrencyException. Computed makes EF read the new value
            // back after each insert and update.
            Property(x => x.Rowversion).HasColumnName("bRowversion").IsRequired().HasColumnType("timestamp").HasMaxLength(8).IsFixedLength().IsRowVersion().HasDatabaseGeneratedOption(DatabaseGeneratedOption.Computed);
            Property(x => x.LhmId).HasColumnName("kLHM").IsOptional().HasColumnType("int");
            // Unlike the other stock quantities, this one is optional and may be null.
            Property(x => x.LagerBestandInLager).HasColumnName("fLagerBestandInLager").IsOptional().HasColumnType("decimal").HasPrecision(25,13);
            Property(x => x.SubsetNumber).HasColumnName("cSubsetNumber").IsOptional().HasColumnType("nvarchar").HasMaxLength(100);
            Property(x => x.Dimensionen).HasColumnName("cDimensionen").IsOptional().HasColumnType("nvarchar").HasMaxLength(255);
        }
    }

}
