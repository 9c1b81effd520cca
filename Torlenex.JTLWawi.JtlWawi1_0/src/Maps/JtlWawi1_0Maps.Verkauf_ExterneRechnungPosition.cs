/*
 * Entity Framework 6 Code First mappings for two objects in a sales schema: a view of external
 * invoice positions and a table of extra data per position. Each configuration class sets the
 * table name, the key, and each property's column name, SQL type, size and nullability. The
 * parameterless constructors pass the schema "Verkauf" to the schema-taking ones, so both entry
 * points run the same mapping. The second class ties its entity one-to-one to the entity behind
 * its Verkauf_ExterneRechnungPosition navigation property, with the position id as the shared key.
 */
using System.ComponentModel.DataAnnotations.Schema;
using System.Data.Entity.ModelConfiguration;
using System.Data.Entity.ModelConfiguration.Configuration;
using Torlenex.JTLWawi.JtlWawi1_0.Entities;

namespace Torlenex.JTLWawi.JtlWawi1_0.Maps
{
    // vExterneRechnungPosition
    public class Verkauf_ExterneRechnungPositionViewConfiguration : EntityTypeConfiguration<Verkauf_ExterneRechnungPositionView>
    {
        /// <summary>
        /// Used when the configuration is registered without a schema; chaining keeps the mapping
        /// in one constructor.
        /// </summary>
        public Verkauf_ExterneRechnungPositionViewConfiguration()
            : this("Verkauf")
        {
        }

        public Verkauf_ExterneRechnungPositionViewConfiguration(string schema)
        {
            // The schema and name are joined with a dot, so "Verkauf" gives
            // "Verkauf.vExterneRechnungPosition".
            ToTable(schema + ".vExterneRechnungPosition");
            // Composite key made of every property marked required below, and only those. Rows
            // that match in all of these columns are treated by EF as the same entity. Optional
            // columns such as the parent position id stay out because key members may not be null.
            HasKey(x => new { x.ExterneRechnungPositionId, x.ExterneRechnungId, x.AuftragszeitpunktUtc, x.Auftragsnr, x.AuftragswaehrungIso, x.Transaktionstyp, x.Positionstyp, x.Anzahl, x.SteuerberechnungszeitpunktUtc, x.Steuersatz, x.SummeBrutto, x.SummeNetto, x.SummeSteuer, x.SummeRabattBrutto, x.SummeRabattNetto, x.SummeRabattSteuer, x.VersandadresseOrt, x.VersandadresseLandIso, x.VersandadressePlz, x.LieferadresseOrt, x.LieferadresseLandIso, x.LieferadressePlz });

            Property(x => x.ExterneRechnungPositionId).HasColumnName(@"kExterneRechnungPosition").IsRequired().HasColumnType("int");
            // Nullable, which is why it is not part of the key.
            Property(x => x.ExterneRechnungPositionVaterId).HasColumnName(@"kExterneRechnungPositionVater").IsOptional().HasColumnType("int");
            Property(x => x.ExterneRechnungId).HasColumnName(@"kExterneRechnung").IsRequired().HasColumnType("int");
            Property(x => x.AuftragszeitpunktUtc).HasColumnName(@"dAuftragszeitpunktUtc").IsRequired().HasColumnType("datetime2");
            Property(x => x.Auftragsnr).HasColumnName(@"cAuftragsnr").IsRequired().HasColumnType("nvarchar").HasMaxLength(50);
            // Fixed three-character non-Unicode column, suited to three-letter codes such as
            // "EUR"; any shorter value comes back space-padded.
            Property(x => x.AuftragswaehrungIso).HasColumnName(@"cAuftragswaehrungISO").IsRequired().HasColumnType("char").HasMaxLength(3).IsFixedLength().IsUnicode(false);
            Property(x => x.VersandzeitpunktUtc).HasColumnName(@"dVersandzeitpunktUtc").IsOptional().HasColumnType("datetime2");
            Property(x => x.Transaktionstyp).HasColumnName(@"nTransaktionstyp").IsRequired().HasColumnType("tinyint");
            Property(x => x.Positionstyp).HasColumnName(@"nPositionstyp").IsRequired().HasColumnType("tinyint");
            Property(x => x.ArtikelId).HasColumnName(@"kArtikel").IsOptional().HasColumnType("int");
            Property(x => x.ArtNr).HasColumnName(@"cArtNr").IsOptional().HasColumnType("nvarchar").HasMaxLength(100);
            Property(x => x.Transaktionstext).HasColumnName(@"cTransaktionstext").IsOptional().HasColumnType("nvarchar");
            // decimal(10,4) holds up to six integer and four fractional digits, so the largest
            // quantity is 999999.9999.
            Property(x => x.Anzahl).HasColumnName(@"fAnzahl").IsRequired().HasColumnType("decimal").HasPrecision(10, 4);
            Property(x => x.SteuerberechnungszeitpunktUtc).HasColumnName(@"dSteuerberechnungszeitpunktUtc").IsRequired().HasColumnType("datetime2");
            // decimal(10,2) allows eight integer and two fractional digits, for example
            // 12345678.90. All tax and sum columns below use the same scale.
            Property(x => x.Steuersatz).HasColumnName(@"fSteuersatz").IsRequired().HasColumnType("decimal").HasPrecision(10, 2);
            Property(x => x.SummeBrutto).HasColumnName(@"fSummeBrutto").IsRequired().HasColumnType("decimal").HasPrecision(10, 2);
            Property(x => x.SummeNetto).HasColumnName(@"fSummeNetto").IsRequired().HasColumnType("decimal").HasPrecision(10, 2);
            Property(x => x.SummeSteuer).HasColumnName(@"fSummeSteuer").IsRequired().HasColumnType("decimal").HasPrecision(10, 2);
            Property(x => x.SummeRabattBrutto).HasColumnName(@"fSummeRabattBrutto").IsRequired().HasColumnType("decimal").HasPrecision(10, 2);
            Property(x => x.SummeRabattNetto).HasColumnName(@"fSummeRabattNetto").IsRequired().HasColumnType("decimal").HasPrecision(10, 2);
            Property(x => x.SummeRabattSteuer).HasColumnName(@"fSummeRabattSteuer").IsRequired().HasColumnType("decimal").HasPrecision(10, 2);
            Property(x => x.VersandadresseOrt).HasColumnName(@"cVersandadresseOrt").IsRequired().HasColumnType("nvarchar");
            Property(x => x.VersandadresseRegion).HasColumnName(@"cVersandadresseRegion").IsOptional().HasColumnType("nvarchar");
            Property(x => x.VersandadresseLandIso).HasColumnName(@"cVersandadresseLandISO").IsRequired().HasColumnType("char").HasMaxLength(3).IsFixedLength().IsUnicode(false);
            // EF validation rejects postal codes longer than ten characters before anything
            // reaches the database.
            Property(x => x.VersandadressePlz).HasColumnName(@"cVersandadressePLZ").IsRequired().HasColumnType("nvarchar").HasMaxLength(10);
            Property(x => x.VersandadresseSteuercode).HasColumnName(@"cVersandadresseSteuercode").IsOptional().HasColumnType("nvarchar").HasMaxLength(30);
            Property(x => x.LieferadresseOrt).HasColumnName(@"cLieferadresseOrt").IsRequired().HasColumnType("nvarchar");
            Property(x => x.LieferadresseRegion).HasColumnName(@"cLieferadresseRegion").IsOptional().HasColumnType("nvarchar");
            Property(x => x.LieferadresseLandIso).HasColumnName(@"cLieferadresseLandISO").IsRequired().HasColumnType("char").HasMaxLength(3).IsFixedLength().IsUnicode(false);
            Property(x => x.LieferadressePlz).HasColumnName(@"cLieferadressePLZ").IsRequired().HasColumnType("nvarchar").HasMaxLength(10);
            Property(x => x.LieferadresseSteuercode).HasColumnName(@"cLieferadresseSteuercode").IsOptional().HasColumnType("nvarchar").HasMaxLength(30);

            // Three optional links to other records; each may be null independently of the others.
            Property(x => x.AmazonVcsBestellungPosId).HasColumnName(@"kAmazonVCSBestellungPos").IsOptional().HasColumnType("int");
            Property(x => x.AuftragPositionId).HasColumnName(@"kAuftragPosition").IsOptional().HasColumnType("int");
            Property(x => x.AuftragId).HasColumnName(@"kAuftrag").IsOptional().HasColumnType("int");

        }
    }

    // tExterneRechnungPositionZusatzdaten
    public class Verkauf_ExterneRechnungPositionZusatzdatenConfiguration : EntityTypeConfiguration<Verkauf_ExterneRechnungPositionZusatzdaten>
    {
        public Verkauf_ExterneRechnungPositionZusatzdatenConfiguration()
            : this("Verkauf")
        {
        }

        public Verkauf_ExterneRechnungPositionZusatzdatenConfiguration(string schema)
        {
            ToTable(schema + ".tExterneRechnungPositionZusatzdaten");
            // Single-column key, unlike the view's composite key.
            HasKey(x => x.ExterneRechnungPositionId);

            // The database does not generate this id. The caller must set it to the id of the
            // owning position before insert, because this row shares that key.
            Property(x => x.ExterneRechnungPositionId).HasColumnName(@"kExterneRechnungPosition").IsRequired().HasColumnType("int").HasDatabaseGeneratedOption(DatabaseGeneratedOption.None);
            Property(x => x.Anmerkung).HasColumnName(@"cAnmerkung").IsOptional().HasColumnType("nvarchar");
            // Row version used as a concurrency token. EF adds the original value to the WHERE
            // clause of updates and deletes, so a change by another writer leaves zero rows
            // affected and raises a concurrency exception. Because it is Computed, EF reads the
            // new value back after each save.
            Property(x => x.RowVersion).HasColumnName(@"bRowVersion").IsRequired().HasColumnType("timestamp").HasMaxLength(8).IsFixedLength().IsRowVersion().HasDatabaseGeneratedOption(DatabaseGeneratedOption.Computed);

            // Foreign keys
            HasRequired(a => a.Verkauf_ExterneRechnungPosition).WithOptional(b => b.Verkauf_ExterneRechnungPositionZusatzdaten);
        }
    }
}
