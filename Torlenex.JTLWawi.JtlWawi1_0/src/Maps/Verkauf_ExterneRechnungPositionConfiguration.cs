/*
 * Entity Framework 6 fluent configuration that maps the Verkauf_ExterneRechnungPosition entity
 * onto the tExterneRechnungPosition table, in the "Verkauf" schema by default or in a schema given
 * by the caller. Each entity property is bound to its column along with its SQL type, its
 * nullability, and any length or precision limit. The configuration also sets an identity primary
 * key, a rowversion concurrency column, and a required link to the parent external invoice. EF
 * reads all of this once, when the model is built, so changing a mapping here changes the SQL that
 * EF generates and validates against.
 */
using System.ComponentModel.DataAnnotations.Schema;
using System.Data.Linq;
using System.Data.SqlTypes;
using System.Linq.Expressions;
using Torlenex.JTLWawi.JtlWawi1_0.Entities;

namespace Torlenex.JTLWawi.JtlWawi1_0.Maps
{
    public class Verkauf_ExterneRechnungPositionConfiguration : System.Data.Entity.ModelConfiguration.EntityTypeConfiguration<Torlenex.JTLWawi.JtlWawi1_0.Entities.Verkauf_ExterneRechnungPosition>
    {
        /// <summary>
        /// The parameterless constructor chains to the schema constructor with "Verkauf", so both
        /// constructors produce the same mappings.
        /// </summary>
        public Verkauf_ExterneRechnungPositionConfiguration()
            : this("Verkauf")
        {
        }

        /// <summary>
        /// The schema is joined to the table name as plain text; passing "Archiv", for example,
        /// maps the entity to Archiv.tExterneRechnungPosition.
        /// </summary>
        public Verkauf_ExterneRechnungPositionConfiguration(string schema)
        {
            ToTable(schema + ".tExterneRechnungPosition");
            HasKey(x => x.ExterneRechnungPositionId);

            // The key is an identity column, so EF leaves it out of the INSERT and reads the
            // database-generated value back into the entity afterwards.
            Property(x => x.ExterneRechnungPositionId).HasColumnName("kExterneRechnungPosition").IsRequired().HasColumnType("int").HasDatabaseGeneratedOption(System.ComponentModel.DataAnnotations.Schema.DatabaseGeneratedOption.Identity);
            // This parent position id is mapped only as a nullable scalar column, because no
            // navigation property or relationship is configured for it here.
            Property(x => x.ExterneRechnungPositionVaterId).HasColumnName("kExterneRechnungPositionVater").IsOptional().HasColumnType("int");
            Property(x => x.ExterneRechnungId).HasColumnName("kExterneRechnung").IsRequired().HasColumnType("int");
            Property(x => x.AuftragszeitpunktUtc).HasColumnName("dAuftragszeitpunktUtc").IsRequired().HasColumnType("datetime2");
            Property(x => x.Auftragsnr).HasColumnName("cAuftragsnr").IsRequired().HasColumnType("nvarchar").HasMaxLength(50);
            // The currency code is a fixed-length, non-Unicode char(3), so a shorter code is
            // padded with spaces when stored.
            Property(x => x.AuftragswaehrungIso).HasColumnName("cAuftragswaehrungISO").IsRequired().IsFixedLength().IsUnicode(false).HasColumnType("char").HasMaxLength(3);
            Property(x => x.VersandzeitpunktUtc).HasColumnName("dVersandzeitpunktUtc").IsOptional().HasColumnType("datetime2");
            Property(x => x.Transaktionstyp).HasColumnName("nTransaktionstyp").IsRequired().HasColumnType("tinyint");
            Property(x => x.Positionstyp).HasColumnName("nPositionstyp").IsRequired().HasColumnType("tinyint");
            Property(x => x.ArtikelId).HasColumnName("kArtikel").IsOptional().HasColumnType("int");
            Property(x => x.ArtNr).HasColumnName("cArtNr").IsOptional().HasColumnType("nvarchar").HasMaxLength(100);
            // No maximum length is set here, unlike the article number above it, so EF applies no
            // length check to this text.
            Property(x => x.Transaktionstext).HasColumnName("cTransaktionstext").IsOptional().HasColumnType("nvarchar");
            // With decimal(10,4), a quantity keeps four decimal places and at most six integer
            // digits, for example 123456.7890.
            Property(x => x.Anzahl).HasColumnName("fAnzahl").IsRequired().HasColumnType("decimal").HasPrecision(10, 4);
            Property(x => x.SteuerberechnungszeitpunktUtc).HasColumnName("dSteuerberechnungszeitpunktUtc").IsRequired().HasColumnType("datetime2");
            // With decimal(10,2), this rate and the money columns below it allow at most eight
            // integer digits, so the largest value is 99999999.99.
            Property(x => x.Steuersatz).HasColumnName("fSteuersatz").IsRequired().HasColumnType("decimal").HasPrecision(10, 2);
            Property(x => x.SummeBrutto).HasColumnName("fSummeBrutto").IsRequired().HasColumnType("decimal").HasPrecision(10, 2);
            Property(x => x.SummeNetto).HasColumnName("fSummeNetto").IsRequired().HasColumnType("decimal").HasPrecision(10, 2);
            Property(x => x.SummeSteuer).HasColumnName("fSummeSteuer").IsRequired().HasColumnType("decimal").HasPrecision(10, 2);
            Property(x => x.SummeRabattBrutto).HasColumnName("fSummeRabattBrutto").IsRequired().HasColumnType("decimal").HasPrecision(10, 2);
            Property(x => x.SummeRabattNetto).HasColumnName("fSummeRabattNetto").IsRequired().HasColumnType("decimal").HasPrecision(10, 2);
            Property(x => x.SummeRabattSteuer).HasColumnName("fSummeRabattSteuer").IsRequired().HasColumnType("decimal").HasPrecision(10, 2);
            Property(x => x.VersandadresseOrt).HasColumnName("cVersandadresseOrt").IsRequired().HasColumnType("nvarchar");
            Property(x => x.VersandadresseRegion).HasColumnName("cVersandadresseRegion").IsOptional().HasColumnType("nvarchar");
            Property(x => x.VersandadresseLandIso).HasColumnName("cVersandadresseLandISO").IsRequired().IsFixedLength().IsUnicode(false).HasColumnType("char").HasMaxLength(3);
            // The postal code is checked against a limit of 10 characters, while the city and
            // region above it have no length limit.
            Property(x => x.VersandadressePlz).HasColumnName("cVersandadressePLZ").IsRequired().HasColumnType("nvarchar").HasMaxLength(10);
            Property(x => x.VersandadresseSteuercode).HasColumnName("cVersandadresseSteuercode").IsOptional().HasColumnType("nvarchar").HasMaxLength(30);
            Property(x => x.LieferadresseOrt).HasColumnName("cLieferadresseOrt").IsRequired().HasColumnType("nvarchar");
            Property(x => x.LieferadresseRegion).HasColumnName("cLieferadresseRegion").IsOptional().HasColumnType("nvarchar");
            Property(x => x.LieferadresseLandIso).HasColumnName("cLieferadresseLandISO").IsRequired().IsFixedLength().IsUnicode(false).HasColumnType("char").HasMaxLength(3);
            Property(x => x.LieferadressePlz).HasColumnName("cLieferadressePLZ").IsRequired().HasColumnType("nvarchar").HasMaxLength(10);
            Property(x => x.LieferadresseSteuercode).HasColumnName("cLieferadresseSteuercode").IsOptional().HasColumnType("nvarchar").HasMaxLength(30);
            Property(x => x.AmazonVcsBestellungPosId).HasColumnName("kAmazonVCSBestellungPos").IsOptional().HasColumnType("int");
            Property(x => x.AuftragPositionId).HasColumnName("kAuftragPosition").IsOptional().HasColumnType("int");
            // The rowversion column is a concurrency token: EF adds its original value to the
            // WHERE clause of updates and deletes, and reports a concurrency conflict if no row
            // matches.
            Property(x => x.RowVersion).HasColumnName("bRowVersion").IsRequired().IsFixedLength().HasColumnType("timestamp").HasMaxLength(8).IsRowVersion().HasDatabaseGeneratedOption(System.ComponentModel.DataAnnotations.Schema.DatabaseGeneratedOption.Computed);

            // Foreign keys
            HasRequired(a => a.Verkauf_ExterneRechnung).WithMany(b => b.Verkauf_ExterneRechnungPositions).HasForeignKey(c => c.ExterneRechnungId);
        }
    }
}
