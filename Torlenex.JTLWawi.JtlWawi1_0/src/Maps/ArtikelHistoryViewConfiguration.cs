/*
 * Maps the ArtikelHistoryView entity onto the vArtikelHistory view, using the same column names,
 * types, lengths and precisions as the mapping of tArtikelHistory. As there, the parameterless
 * constructor supplies "dbo", and the schema constructor sets the target, then the key, then each
 * column. The key is the main difference: rows are identified by all eleven required properties
 * together instead of by ArtikelHistoryId alone.
 */
using Torlenex.JTLWawi.JtlWawi1_0.Entities;

namespace Torlenex.JTLWawi.JtlWawi1_0.Maps
{
    using System.Data.Entity.ModelConfiguration;
    using System.ComponentModel.DataAnnotations.Schema;
    
    // vArtikelHistory
    public class ArtikelHistoryViewConfiguration : EntityTypeConfiguration<global::Torlenex.JTLWawi.JtlWawi1_0.Entities.ArtikelHistoryView>
    {
        /// <summary>
        /// Defaults the schema to dbo, giving dbo.vArtikelHistory.
        /// </summary>
        public ArtikelHistoryViewConfiguration()
            : this("dbo")
        {
        }

        public ArtikelHistoryViewConfiguration(string schema)
        {
            // EF addresses the view by name just as it would a table, so queries select from
            // schema.vArtikelHistory.
            ToTable(schema + ".vArtikelHistory");
            // The composite key holds every required property from ArtikelHistoryId to Rowversion
            // and none of the optional ones, since EF key members cannot be null. EF tracks
            // entities by key. Two rows equal in all eleven values are therefore materialized as
            // one object within a context, even if they differ in, say, Kommentar.
            HasKey(x => new { x.ArtikelHistoryId,x.ArtikelId,x.Anzahl,x.Gebucht,x.BenutzerId,x.EkNetto,x.LagerBestandGesamt,x.Verfuegbar,x.Reserviert,x.LagerBestand,x.Rowversion });

            // The Identity option matches the table mapping and tells EF that the database, not
            // the client, supplies this value.
            Property(x => x.ArtikelHistoryId).HasColumnName("kArtikelHistory").IsRequired().HasColumnType("int").HasDatabaseGeneratedOption(DatabaseGeneratedOption.Identity);
            Property(x => x.WarenLagerPlatzId).HasColumnName("kWarenLagerPlatz").IsOptional().HasColumnType("int");
            Property(x => x.ArtikelId).HasColumnName("kArtikel").IsRequired().HasColumnType("int");
            // Same scale as the table: 25 digits in all, 13 after the point.
            Property(x => x.Anzahl).HasColumnName("fAnzahl").IsRequired().HasColumnType("decimal").HasPrecision(25,13);
            Property(x => x.Gebucht).HasColumnName("dGebucht").IsRequired().HasColumnType("datetime");
            Property(x => x.BenutzerId).HasColumnName("kBenutzer").IsRequired().HasColumnType("int");
            Property(x => x.WarenEingangId).HasColumnName("kWarenEingang").IsOptional().HasColumnType("int");
            Property(x => x.BestellPosId).HasColumnName("kBestellPos").IsOptional().HasColumnType("int");
            Property(x => x.GutschriftPosId).HasColumnName("kGutschriftPos").IsOptional().HasColumnType("int");
            Property(x => x.EkNetto).HasColumnName("fEKNetto").IsRequired().HasColumnType("decimal").HasPrecision(25,13);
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
            // Rowversion is both a key member and a server-computed concurrency token. When its
            // value changes, a reloaded row carries a different key and is tracked as a different
            // entity.
            Property(x => x.Rowversion).HasColumnName("bRowversion").IsRequired().HasColumnType("timestamp").HasMaxLength(8).IsFixedLength().IsRowVersion().HasDatabaseGeneratedOption(DatabaseGeneratedOption.Computed);
            Property(x => x.LhmId).HasColumnName("kLHM").IsOptional().HasColumnType("int");
            Property(x => x.LagerBestandInLager).HasColumnName("fLagerBestandInLager").IsOptional().HasColumnType("decimal").HasPrecision(25,13);
            Property(x => x.SubsetNumber).HasColumnName("cSubsetNumber").IsOptional().HasColumnType("nvarchar").HasMaxLength(100);
            Property(x => x.Dimensionen).HasColumnName("cDimensionen").IsOptional().HasColumnType("nvarchar").HasMaxLength(255);
        }
    }

}
