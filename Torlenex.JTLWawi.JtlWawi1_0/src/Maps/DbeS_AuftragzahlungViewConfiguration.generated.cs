/*
 * Maps the vAuftragzahlung view, one row per payment with name, amount, date and a tinyint flag,
 * to its entity type for Entity Framework. The default constructor uses the "DbeS" schema.
 */
namespace Torlenex.JTLWawi.JtlWawi1_0.Maps
{
    using System.Data.Entity.ModelConfiguration;

    // DbeS.vAuftragzahlung
    public class DbeS_AuftragzahlungViewConfiguration : EntityTypeConfiguration<Torlenex.JTLWawi.JtlWawi1_0.Entities.DbeS_AuftragzahlungView>
    {
        public DbeS_AuftragzahlungViewConfiguration()
            : this("DbeS")
        {
        }

        public DbeS_AuftragzahlungViewConfiguration(string schema)
        {
            ToTable(schema + ".vAuftragzahlung");
            // ZahlungId and Betrag form the key, matching the two columns mapped as required.
            HasKey(x => new { x.ZahlungId, x.Betrag });

            Property(x => x.ZahlungId).HasColumnName(@"kZahlung").IsRequired().HasColumnType("int");
            Property(x => x.Name).HasColumnName(@"cName").IsOptional().HasColumnType("nvarchar").HasMaxLength(255);
            Property(x => x.Betrag).HasColumnName(@"fBetrag").IsRequired().HasColumnType("decimal").HasPrecision(25, 13);
            // Datum is mapped as datetime and may be null.
            Property(x => x.Datum).HasColumnName(@"dDatum").IsOptional().HasColumnType("datetime");
            Property(x => x.Anzahlung).HasColumnName(@"nAnzahlung").IsOptional().HasColumnType("tinyint");
            Property(x => x.BestellungId).HasColumnName(@"kBestellung").IsOptional().HasColumnType("int");
        }
    }
}
