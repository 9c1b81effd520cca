/*
 * Maps the Rechnung_ExternerBeleg entity onto the table tExternerBeleg for Entity Framework 6
 * code-first, in a schema that defaults to "Rechnung". The parameterless constructor passes that
 * default to the schema constructor, which does all the work. That constructor names the table and
 * key, gives each property its column name, SQL type, nullability and length, and then declares
 * two required relationships. Entity Framework uses these settings to build its SQL and to
 * validate entities, so they have to match the real database columns.
 */
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using System.Data.Entity.ModelConfiguration;
using System.Data.Entity.Spatial;
using Torlenex.JTLWawi.JtlWawi1_0.Entities;

namespace Torlenex.JTLWawi.JtlWawi1_0.Maps
{
    public class Rechnung_ExternerBelegConfiguration : EntityTypeConfiguration<Rechnung_ExternerBeleg>
    {
        public Rechnung_ExternerBelegConfiguration()
            : this("Rechnung")
        {
        }

        public Rechnung_ExternerBelegConfiguration(string schema)
        {
            // With the default schema the name becomes "Rechnung.tExternerBeleg", and Entity
            // Framework splits it at the dot into schema and table.
            ToTable(schema + ".tExternerBeleg");
            HasKey(x => x.ExternerBelegId);
            // The database assigns the key on insert. Entity Framework leaves it out of the INSERT
            // and reads the generated value back, so any value set before saving is ignored.
            Property(x => x.ExternerBelegId).HasColumnName("kExternerBeleg").IsRequired().HasColumnType("int").HasDatabaseGeneratedOption(DatabaseGeneratedOption.Identity);
            Property(x => x.Belegnr).HasColumnName("cBelegnr").IsRequired().HasColumnType("nvarchar").HasMaxLength(50);
            Property(x => x.BelegdatumUtc).HasColumnName("dBelegdatumUtc").IsRequired().HasColumnType("datetime2");
            // A tinyint column needs a byte-compatible CLR property, or model validation fails
            // when the model is built.
            Property(x => x.Belegtyp).HasColumnName("nBelegtyp").IsRequired().HasColumnType("tinyint");
            Property(x => x.FirmaHistoryId).HasColumnName("kFirmaHistory").IsRequired().HasColumnType("int");
            Property(x => x.FirmaUstId).HasColumnName("cFirmaUstId").IsRequired().HasColumnType("nvarchar").HasMaxLength(30);
            Property(x => x.PlattformId).HasColumnName("kPlattform").IsRequired().HasColumnType("int");
            // IsOptional makes the column nullable, so the property must be a nullable int.
            Property(x => x.PlattformKeyId).HasColumnName("kPlattformKey").IsOptional().HasColumnType("int");
            // A fixed-length nchar(3) column is padded with trailing spaces when a shorter value
            // is stored.
            Property(x => x.WaehrungIso).HasColumnName("cWaehrungISO").IsRequired().IsFixedLength().HasColumnType("nchar").HasMaxLength(3);
            Property(x => x.KaeuferUstId).HasColumnName("cKaeuferUstId").IsOptional().HasColumnType("nvarchar").HasMaxLength(30);
            Property(x => x.RaName).HasColumnName("cRAName").IsRequired().HasColumnType("nvarchar").HasMaxLength(100);
            Property(x => x.RaAdresse1).HasColumnName("cRAAdresse1").IsRequired().HasColumnType("nvarchar").HasMaxLength(100);
            // This column and the next are required even though they are further address lines. A
            // null value is rejected when saving, so callers must supply at least a string.
            Property(x => x.RaAdresse2).HasColumnName("cRAAdresse2").IsRequired().HasColumnType("nvarchar").HasMaxLength(100);
            Property(x => x.RaAdresse3).HasColumnName("cRAAdresse3").IsRequired().HasColumnType("nvarchar").HasMaxLength(100);
            Property(x => x.RaOrt).HasColumnName("cRAOrt").IsRequired().HasColumnType("nvarchar").HasMaxLength(100);
            Property(x => x.RaStaat).HasColumnName("cRAStaat").IsRequired().HasColumnType("nvarchar").HasMaxLength(100);
            Property(x => x.RaPostcode).HasColumnName("cRAPostcode").IsRequired().HasColumnType("nvarchar").HasMaxLength(20);
            Property(x => x.RaLandIso).HasColumnName("cRALandISO").IsRequired().IsFixedLength().HasColumnType("nchar").HasMaxLength(2);
            Property(x => x.RaTelefon).HasColumnName("cRATelefon").IsRequired().HasColumnType("nvarchar").HasMaxLength(100);
            Property(x => x.RaMail).HasColumnName("cRAMail").IsOptional().HasColumnType("nvarchar").HasMaxLength(255);
            Property(x => x.Bezugsbelegnr).HasColumnName("cBezugsbelegnr").IsOptional().HasColumnType("nvarchar").HasMaxLength(50);
            Property(x => x.Hinweis).HasColumnName("cHinweis").IsOptional().HasColumnType("nvarchar").HasMaxLength(2000);
            Property(x => x.Herkunft).HasColumnName("cHerkunft").IsRequired().HasColumnType("nvarchar").HasMaxLength(100);
            Property(x => x.DebitorenNr).HasColumnName("nDebitorenNr").IsOptional().HasColumnType("int");
            Property(x => x.SpracheId).HasColumnName("kSprache").IsRequired().HasColumnType("int");
            Property(x => x.Steuereinstellung).HasColumnName("nSteuereinstellung").IsRequired().HasColumnType("tinyint");
            Property(x => x.BenutzerId).HasColumnName("kBenutzer").IsRequired().HasColumnType("int");
            Property(x => x.KundeId).HasColumnName("kKunde").IsOptional().HasColumnType("int");
            Property(x => x.ZahlungsartId).HasColumnName("kZahlungsart").IsOptional().HasColumnType("int");
            // With precision 25 and scale 13, a value has at most 12 digits before the decimal
            // point and 13 after it, for example 1.1234567890123.
            Property(x => x.Waehrungsfaktor).HasColumnName("fWaehrungsfaktor").IsRequired().HasColumnType("decimal").HasPrecision(25, 13);
            // This is a concurrency token. Entity Framework adds it to the WHERE clause of updates
            // and deletes. If the row changed since it was loaded, no row matches and the save
            // fails with a concurrency exception. Because the value is Computed, it is read back
            // after each insert and update.
            Property(x => x.Rowversion).HasColumnName("bRowversion").IsRequired().IsFixedLength().IsRowVersion().HasColumnType("timestamp").HasMaxLength(8).HasDatabaseGeneratedOption(DatabaseGeneratedOption.Computed);
            // PlattformId from above is the foreign key, and the related collection is kept in
            // step with it. Because the relationship is required, every row must reference an
            // existing platform row.
            HasRequired(a => a.EfPlatform).WithMany(b => b.Rechnung_ExternerBelegs).HasForeignKey(c => c.PlattformId);
            HasRequired(a => a.FirmaHistory).WithMany(b => b.Rechnung_ExternerBelegs).HasForeignKey(c => c.FirmaHistoryId);
        }
    }
}
