/*
 * Maps cost entries of an order onto tAuftragkosten in the given schema, defaulting to Verkauf.
 * Each row has a database-generated key, belongs to an order through AuftragId and may also point
 * to one order position.
 */
using JtlWawiDb = Torlenex.JTLWawi.JtlWawi1_0.Entities;
using System.Data.Entity.ModelConfiguration;
using System.ComponentModel.DataAnnotations.Schema;

namespace Torlenex.JTLWawi.JtlWawi1_0.Maps
{
    public class Verkauf_AuftragkostenConfiguration : EntityTypeConfiguration<JtlWawiDb.Verkauf_Auftragkosten>
    {
        public Verkauf_AuftragkostenConfiguration()
            : this("Verkauf")
        {
        }

        public Verkauf_AuftragkostenConfiguration(string schema)
        {
            ToTable(schema + ".tAuftragkosten");
            HasKey(x => x.AuftragkostenId);

            Property(x => x.AuftragkostenId).HasColumnName("kAuftragkosten").IsRequired().HasColumnType("int").HasDatabaseGeneratedOption(DatabaseGeneratedOption.Identity);
            Property(x => x.AuftragId).HasColumnName("kAuftrag").IsRequired().HasColumnType("int");
            // Nullable, so a cost row can stand for the whole order; when set, it is the foreign
            // key of the optional position link configured at the end.
            Property(x => x.AuftragPositionId).HasColumnName("kAuftragPosition").IsOptional().HasColumnType("int");
            Property(x => x.Sku).HasColumnName("cSKU").IsOptional().HasColumnType("nvarchar").HasMaxLength(50);
            Property(x => x.Kostentyp).HasColumnName("nKostentyp").IsRequired().HasColumnType("tinyint");
            // Precision 25 with scale 13 leaves 25 − 13 = 12 digits before the decimal point, so
            // the largest storable magnitude is just under 10^12.
            Property(x => x.Summe).HasColumnName("fSumme").IsRequired().HasColumnType("decimal").HasPrecision(25, 13);
            Property(x => x.Beschreibung).HasColumnName("cBeschreibung").IsRequired().HasColumnType("nvarchar").HasMaxLength(100);
            // Both timestamps use datetime2, which covers the full .NET DateTime range, while
            // datetime starts at 1753.
            Property(x => x.BerechnungsdatumUtc).HasColumnName("dBerechnungsdatumUtc").IsRequired().HasColumnType("datetime2");
            Property(x => x.ErstelltUtc).HasColumnName("dErstelltUtc").IsRequired().HasColumnType("datetime2");
            Property(x => x.SettlementPosId).HasColumnName("kSettlementPos").IsOptional().HasColumnType("bigint");
            Property(x => x.Rowversion).HasColumnName("bRowversion").IsRequired().IsFixedLength().HasColumnType("timestamp").HasMaxLength(8).IsRowVersion().HasDatabaseGeneratedOption(DatabaseGeneratedOption.Computed);
            HasOptional(a => a.Verkauf_AuftragPosition).WithMany(b => b.Verkauf_Auftragkostens).HasForeignKey(c => c.AuftragPositionId);
        }
    }
}
