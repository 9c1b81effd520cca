/*
 * Maps Steuern_UstIdKorrekturView onto the view vUstIdKorrektur, by default in schema "Steuern".
 * Each row carries an order id, number and date, three country names with ISO codes, the
 * customer's VAT id, two flags nRechnungVorhanden and nRechnungskorrekturVorhanden, and an Ist and
 * Soll VAT id number. Only the key columns are required; the country, ISO and VAT id columns may
 * be NULL.
 */
namespace Torlenex.QuadeDor.QuadeDor1_0.Maps
{
    using System.Data.Entity.ModelConfiguration;
    using System.ComponentModel.DataAnnotations;
    using System.ComponentModel.DataAnnotations.Schema;
    using Torlenex.JTLWawi.JtlWawi1_0.Entities;
    
    // vUstIdKorrektur
    public class Steuern_UstIdKorrekturViewConfiguration : EntityTypeConfiguration<Steuern_UstIdKorrekturView>
    {
        public Steuern_UstIdKorrekturViewConfiguration()
            : this("Steuern")
        {
        }
    
        public Steuern_UstIdKorrekturViewConfiguration(string schema)
        {
            ToTable(schema + ".vUstIdKorrektur");
            // The key spans five columns, all required. A tracking query merges rows only when
            // order id, number, date and both flags all match.
            HasKey(x => new { x.AuftragId, x.Auftragsnummer, x.Auftragsdatum, x.RechnungVorhanden, x.RechnungskorrekturVorhanden});
            Property(x => x.AuftragId).HasColumnName(@"kAuftrag").IsRequired().HasColumnType("int");
            Property(x => x.Auftragsnummer).HasColumnName(@"cAuftragsnummer").IsRequired().HasColumnType("nvarchar").HasMaxLength(50);
            // Mapped to SQL datetime rather than datetime2.
            Property(x => x.Auftragsdatum).HasColumnName(@"dAuftragsdatum").IsRequired().HasColumnType("datetime");
            Property(x => x.Versandland).HasColumnName(@"cVersandland").IsOptional().HasColumnType("nvarchar").HasMaxLength(255);
            // ISO code columns allow at most 5 characters, and country names allow 255.
            Property(x => x.VersandlandIso).HasColumnName(@"cVersandlandIso").IsOptional().HasColumnType("nvarchar").HasMaxLength(5);
            Property(x => x.Lieferland).HasColumnName(@"cLieferland").IsOptional().HasColumnType("nvarchar").HasMaxLength(255);
            Property(x => x.LieferlandIso).HasColumnName(@"cLieferlandIso").IsOptional().HasColumnType("nvarchar").HasMaxLength(5);
            Property(x => x.Rechnungsland).HasColumnName(@"cRechnungsland").IsOptional().HasColumnType("nvarchar").HasMaxLength(255);
            Property(x => x.RechnungslandIso).HasColumnName(@"cRechnungslandIso").IsOptional().HasColumnType("nvarchar").HasMaxLength(5);
            // The customer VAT id allows 20 characters, while the Ist and Soll VAT id numbers
            // below allow 25.
            Property(x => x.KundeUstId).HasColumnName(@"cKundeUstId").IsOptional().HasColumnType("nvarchar").HasMaxLength(20);
            Property(x => x.RechnungVorhanden).HasColumnName(@"nRechnungVorhanden").IsRequired().HasColumnType("int");
            Property(x => x.RechnungskorrekturVorhanden).HasColumnName(@"nRechnungskorrekturVorhanden").IsRequired().HasColumnType("int");
            Property(x => x.IstUmsatzsteueridentnummer).HasColumnName(@"cIstUmsatzsteueridentnummer").IsOptional().HasColumnType("nvarchar").HasMaxLength(25);
            Property(x => x.SollUmsatzsteueridentnummer).HasColumnName(@"cSollUmsatzsteueridentnummer").IsOptional().HasColumnType("nvarchar").HasMaxLength(25);
        }
    }

}
