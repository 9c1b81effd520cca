/*
 * Maps the external-invoice entity onto the tExterneRechnung table for Entity Framework 6 Code
 * First. The constructor sets the table, the key, each column's name, SQL type, nullability and
 * length, and then three relationships. The parameterless constructor only forwards the schema
 * name "Verkauf", so both constructors end in the same mapping. None of this runs per query; it
 * shapes the model when the configuration is added to a model builder.
 */
using Torlenex.JTLWawi.JtlWawi1_0.Entities;
using System.ComponentModel.DataAnnotations.Schema;
using System.Data.Entity.ModelConfiguration;

namespace Torlenex.JTLWawi.JtlWawi1_0.Maps
{
    public class Verkauf_ExterneRechnungConfiguration : EntityTypeConfiguration<Verkauf_ExterneRechnung>
    {
        public Verkauf_ExterneRechnungConfiguration()
            : this("Verkauf")
        {
        }

        /// <summary>
        /// The schema is joined to the table name with a dot, so passing "Archiv" maps to
        /// Archiv.tExterneRechnung; a null schema concatenates as an empty string.
        /// </summary>
        public Verkauf_ExterneRechnungConfiguration(string schema)
        {
            this.ToTable(schema + ".tExterneRechnung");
            this.HasKey(x => x.ExterneRechnungId);

            // Identity column: SQL Server assigns the key on insert and EF reads it back after
            // saving, so a value set on a new entity is not written.
            this.Property(x => x.ExterneRechnungId).HasColumnName(@"kExterneRechnung").IsRequired().HasColumnType("int").HasDatabaseGeneratedOption(DatabaseGeneratedOption.Identity);
            // Optional to match the nullable foreign key of the optional Customer relationship
            // below; BenutzerId and AmazonUserId are optional too but have no relationship
            // configured here, so they stay plain columns.
            this.Property(x => x.KundeId).HasColumnName(@"kKunde").IsOptional().HasColumnType("int");
            this.Property(x => x.BenutzerId).HasColumnName(@"kBenutzer").IsOptional().HasColumnType("int");
            this.Property(x => x.FirmaHistoryId).HasColumnName(@"kFirmaHistory").IsRequired().HasColumnType("int");
            this.Property(x => x.PlattformId).HasColumnName(@"kPlattform").IsRequired().HasColumnType("int");
            this.Property(x => x.AmazonUserId).HasColumnName(@"kAmazonUser").IsOptional().HasColumnType("int");
            this.Property(x => x.ExterneRechnungsnr).HasColumnName(@"cExterneRechnungsnr").IsRequired().HasColumnType("nvarchar").HasMaxLength(50);
            this.Property(x => x.BelegzeitpunktUtc).HasColumnName(@"dBelegzeitpunktUtc").IsRequired().HasColumnType("datetime2");
            this.Property(x => x.VerkaeuferUstId).HasColumnName(@"cVerkaeuferUstId").IsRequired().HasColumnType("nvarchar").HasMaxLength(50);
            // Fixed-length non-Unicode char(3): SQL Server pads shorter values with trailing
            // spaces, so a two-letter code like DE reads back as "DE " and string comparisons must
            // allow for that.
            this.Property(x => x.VerkaeuferUstLandIso).HasColumnName(@"cVerkaeuferUstLandISO").IsRequired().IsFixedLength().IsUnicode(false).HasColumnType("char").HasMaxLength(3);
            this.Property(x => x.KaeuferUstId).HasColumnName(@"cKaeuferUstId").IsRequired().HasColumnType("nvarchar").HasMaxLength(50);
            this.Property(x => x.KaeuferUstLandIso).HasColumnName(@"cKaeuferUstLandISO").IsRequired().IsFixedLength().IsUnicode(false).HasColumnType("char").HasMaxLength(3);
            // tinyint only holds 0 to 255.
            this.Property(x => x.KaeuferUstIdArt).HasColumnName(@"nKaeuferUstIdArt").IsRequired().HasColumnType("tinyint");
            // Also fixed-length, so a value shorter than seven characters comes back space-padded
            // to seven.
            this.Property(x => x.SdIKontoNr).HasColumnName(@"cSdIKontoNr").IsOptional().IsFixedLength().IsUnicode(false).HasColumnType("char").HasMaxLength(7);
            this.Property(x => x.UstIdBerechnungsadresse).HasColumnName(@"nUstIdBerechnungsadresse").IsRequired().HasColumnType("bit");
            this.Property(x => x.SteuerbehoerdeEbene).HasColumnName(@"cSteuerbehoerdeEbene").IsRequired().HasColumnType("nvarchar").HasMaxLength(50);
            this.Property(x => x.Steuerbehoerde).HasColumnName(@"cSteuerbehoerde").IsRequired().HasColumnType("nvarchar").HasMaxLength(200);
            this.Property(x => x.WaehrungIso).HasColumnName(@"cWaehrungISO").IsOptional().IsFixedLength().IsUnicode(false).HasColumnType("char").HasMaxLength(3);
            // decimal(23,15) keeps 15 digits after the point and 8 before it, so the largest value
            // is 99,999,999.999999999999999; the converted VAT total below uses the same
            // precision.
            this.Property(x => x.Waehrungsfaktor).HasColumnName(@"fWaehrungsfaktor").IsRequired().HasColumnType("decimal").HasPrecision(23, 15);
            this.Property(x => x.WaehrungsfaktorZeitpunktUtc).HasColumnName(@"dWaehrungsfaktorZeitpunktUtc").IsOptional().HasColumnType("datetime2");
            this.Property(x => x.UmgerechneterGesamtUstBetrag).HasColumnName(@"fUmgerechneterGesamtUstBetrag").IsOptional().HasColumnType("decimal").HasPrecision(23, 15);
            this.Property(x => x.RechnungsadresseFirma).HasColumnName(@"cRechnungsadresseFirma").IsOptional().HasColumnType("nvarchar").HasMaxLength(128);
            this.Property(x => x.RechnungsadresseAnrede).HasColumnName(@"cRechnungsadresseAnrede").IsOptional().HasColumnType("nvarchar").HasMaxLength(30);
            this.Property(x => x.RechnungsadresseTitel).HasColumnName(@"cRechnungsadresseTitel").IsOptional().HasColumnType("nvarchar").HasMaxLength(64);
            this.Property(x => x.RechnungsadresseVorname).HasColumnName(@"cRechnungsadresseVorname").IsOptional().HasColumnType("nvarchar").HasMaxLength(128);
            this.Property(x => x.RechnungsadresseName).HasColumnName(@"cRechnungsadresseName").IsOptional().HasColumnType("nvarchar").HasMaxLength(255);
            this.Property(x => x.RechnungsadresseStrasse).HasColumnName(@"cRechnungsadresseStrasse").IsOptional().HasColumnType("nvarchar").HasMaxLength(255);
            this.Property(x => x.RechnungsadresseOrt).HasColumnName(@"cRechnungsadresseOrt").IsOptional().HasColumnType("nvarchar").HasMaxLength(255);
            this.Property(x => x.RechnungsadressePlz).HasColumnName(@"cRechnungsadressePLZ").IsOptional().HasColumnType("nvarchar").HasMaxLength(24);
            this.Property(x => x.RechnungsadresseLand).HasColumnName(@"cRechnungsadresseLand").IsOptional().HasColumnType("nvarchar").HasMaxLength(255);
            // The database computes this on every insert and update, and EF adds its original
            // value to the WHERE clause of updates and deletes, so if the row changed since
            // loading, SaveChanges throws a concurrency exception instead of overwriting.
            this.Property(x => x.RowVersion).HasColumnName(@"bRowVersion").IsRequired().IsFixedLength().HasColumnType("timestamp").HasMaxLength(8).IsRowVersion().HasDatabaseGeneratedOption(DatabaseGeneratedOption.Computed);

            // Relationships
            this.HasOptional(a => a.Customer)
                .WithMany(b => b.Verkauf_ExterneRechnungs)
                .HasForeignKey(c => c.KundeId);
            // PlattformId and FirmaHistoryId are non-nullable, so every invoice must reference an
            // existing platform row and FirmaHistory row when saved.
            this.HasRequired(a => a.EfPlatform)
                .WithMany(b => b.Verkauf_ExterneRechnungs)
                .HasForeignKey(c => c.PlattformId);
            this.HasRequired(a => a.FirmaHistory)
                .WithMany(b => b.Verkauf_ExterneRechnungs)
                .HasForeignKey(c => c.FirmaHistoryId);
        }
    }

}
