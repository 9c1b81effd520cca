/*
 * Maps the vAuftragUpdate view, whose columns carry ids, amounts, an order number, a payment name
 * and a one-character flag, to its entity type for Entity Framework. The default constructor
 * passes "DbeS" to the schema-taking constructor, which sets view name, key and columns.
 */
namespace Torlenex.JTLWawi.JtlWawi1_0.Maps
{
    using System.Data.Entity.ModelConfiguration;

    // DbeS.vAuftragUpdate
    public class DbeS_AuftragUpdateViewConfiguration : EntityTypeConfiguration<Torlenex.JTLWawi.JtlWawi1_0.Entities.DbeS_AuftragUpdateView>
    {
        public DbeS_AuftragUpdateViewConfiguration()
            : this("DbeS")
        {
        }

        public DbeS_AuftragUpdateViewConfiguration(string schema)
        {
            ToTable(schema + ".vAuftragUpdate");
            // The five key columns are exactly the ones mapped as required, so the two amount
            // columns and the flag take part in identifying a row.
            HasKey(x => new { x.AuftragId, x.SpracheId, x.Guthaben, x.Gesamtsumme, x.SendeEMail });

            Property(x => x.AuftragId).HasColumnName(@"kAuftrag").IsRequired().HasColumnType("int");
            Property(x => x.BestellungId).HasColumnName(@"kBestellung").IsOptional().HasColumnType("int");
            Property(x => x.SpracheId).HasColumnName(@"kSprache").IsRequired().HasColumnType("int");
            Property(x => x.WaehrungId).HasColumnName(@"kWaehrung").IsOptional().HasColumnType("int");
            // Guthaben has precision 38 and scale 13, leaving 25 integer digits, while
            // Gesamtsumme's 25,13 leaves only 12.
            Property(x => x.Guthaben).HasColumnName(@"fGuthaben").IsRequired().HasColumnType("decimal").HasPrecision(38, 13);
            Property(x => x.Gesamtsumme).HasColumnName(@"fGesamtsumme").IsRequired().HasColumnType("decimal").HasPrecision(25, 13);
            Property(x => x.BestellNr).HasColumnName(@"cBestellNr").IsOptional().HasColumnType("nvarchar").HasMaxLength(50);
            Property(x => x.ZahlungsartName).HasColumnName(@"cZahlungsartName").IsOptional().HasColumnType("nvarchar").HasMaxLength(255);
            // IsUnicode(false) with varchar(1) maps a single non-Unicode character.
            Property(x => x.SendeEMail).HasColumnName(@"cSendeEMail").IsRequired().IsUnicode(false).HasColumnType("varchar").HasMaxLength(1);
            Property(x => x.ShopId).HasColumnName(@"kShop").IsOptional().HasColumnType("int");
        }
    }
}
