/*
 * Maps two database views, invoice positions and invoices, onto entity classes through Entity
 * Framework 6 fluent configuration. Each parameterless constructor passes "Statistik" to the
 * constructor that takes a schema. That constructor builds the view name as schema plus view,
 * declares a composite key and maps each property to its column, nullability and SQL type. The
 * mappings apply only once these configurations are added to a model builder.
 */
using System.ComponentModel.DataAnnotations.Schema;
using System.Data.Entity.ModelConfiguration;
using Torlenex.JTLWawi.JtlWawi1_0.Entities;

namespace Torlenex.JTLWawi.JtlWawi1_0.Maps
{
    // Statistik.vRechnungPosition (View)
    public class Statistik_RechnungPositionViewConfiguration : EntityTypeConfiguration<Statistik_RechnungPositionView>
    {
        public Statistik_RechnungPositionViewConfiguration()
            : this("Statistik")
        {
        }

        /// <summary>
        /// The schema is joined to the view name unchanged, so "dbo" maps to
        /// "dbo.vRechnungPosition", and a null schema gives ".vRechnungPosition".
        /// </summary>
        public Statistik_RechnungPositionViewConfiguration(string schema)
        {
            ToTable(schema + ".vRechnungPosition");


            // Entity Framework needs a key for every entity, so one is built from the five columns
            // marked IsRequired below; the nullable id columns such as kRechnungPosition cannot be
            // key parts. Rows that share all five values resolve to one tracked entity.
            HasKey(x => new { x.Mwst, x.Type, x.VkNetto, x.Anzahl, x.Rabatt });

            Property(x => x.RechnungPositionId).HasColumnName("kRechnungPosition").IsOptional().HasColumnType("int");
            Property(x => x.RechnungId).HasColumnName("kRechnung").IsOptional().HasColumnType("int");
            Property(x => x.AuftragPositionId).HasColumnName("kAuftragPosition").IsOptional().HasColumnType("int");
            Property(x => x.AuftragId).HasColumnName("kAuftrag").IsOptional().HasColumnType("int");
            Property(x => x.ArtikelId).HasColumnName("kArtikel").IsOptional().HasColumnType("int");
            // Precision 25 with scale 13 leaves 12 digits before the decimal point, the same for
            // every decimal column in these views.
            Property(x => x.Mwst).HasColumnName("fMwst").IsRequired().HasColumnType("decimal").HasPrecision(25, 13);
            // Entity Framework maps tinyint to byte, so the entity's Type property must be a byte
            // for this mapping to validate.
            Property(x => x.Type).HasColumnName("nType").IsRequired().HasColumnType("tinyint");
            Property(x => x.VkNetto).HasColumnName("fVkNetto").IsRequired().HasColumnType("decimal").HasPrecision(25, 13);
            Property(x => x.EkNetto).HasColumnName("fEkNetto").IsOptional().HasColumnType("decimal").HasPrecision(25, 13);
            Property(x => x.VkBrutto).HasColumnName("fVkBrutto").IsOptional().HasColumnType("decimal").HasPrecision(25, 13);
            Property(x => x.VkBruttoGesamt).HasColumnName("fVkBruttoGesamt").IsOptional().HasColumnType("decimal").HasPrecision(25, 13);
            Property(x => x.VkNettoGesamt).HasColumnName("fVkNettoGesamt").IsOptional().HasColumnType("decimal").HasPrecision(25, 13);
            Property(x => x.Anzahl).HasColumnName("fAnzahl").IsRequired().HasColumnType("decimal").HasPrecision(25, 13);
            Property(x => x.Rabatt).HasColumnName("fRabatt").IsRequired().HasColumnType("decimal").HasPrecision(25, 13);
        }
    }

// Statistik.vRechnung (View)
    public class Statistik_RechnungViewConfiguration : EntityTypeConfiguration<Statistik_RechnungView>
    {
        public Statistik_RechnungViewConfiguration()
            : this("Statistik")
        {
        }

        /// <summary>
        /// Same schema handling as the invoice-position mapping, producing e.g.
        /// "Statistik.vRechnung" by default.
        /// </summary>
        public Statistik_RechnungViewConfiguration(string schema)
        {
            ToTable(schema + ".vRechnung");


            // The seven key parts are exactly the columns mapped IsRequired below. kRechnung and
            // cRechnungsnr are optional, so they cannot be used to identify a row.
            HasKey(x => new { x.AuftragId, x.Erstellt, x.IstEntwurf, x.Faktor, x.Storno, x.Korrigiert, x.IstExterneRechnung });

            Property(x => x.AuftragId).HasColumnName("kAuftrag").IsRequired().HasColumnType("int");
            Property(x => x.RechnungId).HasColumnName("kRechnung").IsOptional().HasColumnType("int");
            // HasMaxLength(50) lets Entity Framework reject longer values during validation.
            Property(x => x.Rechnungsnr).HasColumnName("cRechnungsnr").IsOptional().HasColumnType("nvarchar").HasMaxLength(50);
            Property(x => x.Erstellt).HasColumnName("dErstellt").IsRequired().HasColumnType("datetime");
            Property(x => x.IstEntwurf).HasColumnName("nIstEntwurf").IsRequired().HasColumnType("int");
            Property(x => x.KundeId).HasColumnName("kKunde").IsOptional().HasColumnType("int");
            Property(x => x.FarbeId).HasColumnName("kFarbe").IsOptional().HasColumnType("int");
            Property(x => x.FirmaHistoryId).HasColumnName("kFirmaHistory").IsOptional().HasColumnType("int");
            Property(x => x.BenutzerId).HasColumnName("kBenutzer").IsOptional().HasColumnType("int");
            Property(x => x.ZahlungsartId).HasColumnName("kZahlungsart").IsOptional().HasColumnType("int");
            Property(x => x.SpracheId).HasColumnName("kSprache").IsOptional().HasColumnType("int");
            Property(x => x.VersandlandIso).HasColumnName("cVersandlandISO").IsOptional().HasColumnType("nvarchar").HasMaxLength(5);
            Property(x => x.PlattformId).HasColumnName("kPlattform").IsOptional().HasColumnType("int");
            Property(x => x.VersandArtId).HasColumnName("kVersandArt").IsOptional().HasColumnType("int");
            Property(x => x.Faktor).HasColumnName("fFaktor").IsRequired().HasColumnType("decimal").HasPrecision(25, 13);
            // A bit column maps to bool, unlike the int flags nIstEntwurf, nKorrigiert and
            // nIstExterneRechnung.
            Property(x => x.Storno).HasColumnName("nStorno").IsRequired().HasColumnType("bit");
            Property(x => x.Korrigiert).HasColumnName("nKorrigiert").IsRequired().HasColumnType("int");
            Property(x => x.IstExterneRechnung).HasColumnName("nIstExterneRechnung").IsRequired().HasColumnType("int");
        }
    }
}
