/*
 * Maps per-order cost entries onto tAuftragkosten. Each row holds an amount, a cost type and two
 * timestamps, belongs to an order by id and may point at one order position. Further optional
 * references are kept as plain ids.
 */
using System.ComponentModel.DataAnnotations.Schema;
using System.Data.Entity.ModelConfiguration;

namespace Torlenex.JTLWawi.JtlWawi1_0.Maps
{
    public class Verkauf_AuftragkostenConfiguration : EntityTypeConfiguration<Entities.Verkauf_Auftragkosten>
    {
        public Verkauf_AuftragkostenConfiguration() : this("Verkauf") { }
        public Verkauf_AuftragkostenConfiguration(string schema)
        {
            ToTable($"{schema}.tAuftragkosten");

            HasKey(x => x.AuftragkostenId);

            // This is an identity key: the database assigns the value on insert and EF reads it
            // back into the entity.
            Property(x => x.AuftragkostenId).HasColumnName("kAuftragkosten").IsRequired().HasColumnType("int").HasDatabaseGeneratedOption(DatabaseGeneratedOption.Identity);
            Property(x => x.AuftragId).HasColumnName("kAuftrag").IsRequired().HasColumnType("int");
            Property(x => x.AuftragPositionId).HasColumnName("kAuftragPosition").IsOptional().HasColumnType("int");
            Property(x => x.Sku).HasColumnName("cSKU").IsOptional().HasColumnType("nvarchar").HasMaxLength(50);
            // The tinyint column limits the cost type to values from 0 through 255.
            Property(x => x.Kostentyp).HasColumnName("nKostentyp").IsRequired().HasColumnType("tinyint");
            // Precision 25 with scale 13 leaves 12 digits before the decimal point, so the largest
            // value that fits is 999999999999.9999999999999.
            Property(x => x.Summe).HasColumnName("fSumme").IsRequired().HasColumnType("decimal").HasPrecision(25, 13);
            Property(x => x.Beschreibung).HasColumnName("cBeschreibung").IsRequired().HasColumnType("nvarchar").HasMaxLength(100);
            Property(x => x.BerechnungsdatumUtc).HasColumnName("dBerechnungsdatumUtc").IsRequired().HasColumnType("datetime2");
            Property(x => x.ErstelltUtc).HasColumnName("dErstelltUtc").IsRequired().HasColumnType("datetime2");
            // This id is stored as bigint, unlike the int ids around it.
            Property(x => x.SettlementPosId).HasColumnName("kSettlementPos").IsOptional().HasColumnType("bigint");
            Property(x => x.Rowversion).HasColumnName("bRowversion").IsRequired().HasColumnType("timestamp").IsFixedLength().HasMaxLength(8).IsRowVersion().HasDatabaseGeneratedOption(DatabaseGeneratedOption.Computed);
            // Like the settlement reference, this id is optional, and this class configures no
            // relationship for either of them.
            Property(x => x.ZahlungsabgleichUmsatzId).HasColumnName("kZahlungsabgleichUmsatz").IsOptional().HasColumnType("int");

            // A null position id leaves the entry without a position, while it still belongs to
            // its order through the required order id.
            HasOptional(a => a.Verkauf_AuftragPosition).WithMany(b => b.Verkauf_Auftragkostens).HasForeignKey(c => c.AuftragPositionId);
        }
    }
}
