/*
 * Maps the vRechnungZahlungsinfo view, by default in the Rechnung schema, to an entity whose
 * columns, names and types match the mapping of tRechnungZahlungsinfo. Unlike that mapping, it
 * sets no database-generated option on kRechnung and declares no relationship to the invoice, so
 * the view entity has no navigation to it. Its key is composite rather than kRechnung alone.
 */
using System.ComponentModel.DataAnnotations.Schema;
using System.Data.Entity.ModelConfiguration;
using System.Data.Entity.ModelConfiguration.Conventions;
using Torlenex.JTLWawi.JtlWawi1_0.Entities;

namespace Torlenex.JTLWawi.JtlWawi1_0.Maps
{
    public class Rechnung_RechnungZahlungsinfoViewConfiguration:EntityTypeConfiguration<Rechnung_RechnungZahlungsinfoView>
    {
        public Rechnung_RechnungZahlungsinfoViewConfiguration()
            :this("Rechnung")
        {
        }
    
        public Rechnung_RechnungZahlungsinfoViewConfiguration(string schema)
        {
            ToTable(schema + ".vRechnungZahlungsinfo");

            // EF needs a key to track entities; here identity is the combination of kRechnung,
            // nTyp and bRowversion, so view rows for the same invoice with different nTyp values
            // are tracked as separate entities. Because bRowversion is part of the key, a row
            // whose version has changed is seen as a different entity when loaded again.
            HasKey(x => new { x.RechnungId, x.Typ , x.Rowversion }); 


            Property(x => x.RechnungId).HasColumnName("kRechnung").IsRequired().HasColumnType("int");
            Property(x => x.KontoInhaber).HasColumnName("cKontoInhaber").IsOptional().HasColumnType("nvarchar").HasMaxLength(255);
            Property(x => x.Bankname).HasColumnName("cBankname").IsOptional().HasColumnType("nvarchar").HasMaxLength(255);
            Property(x => x.Iban).HasColumnName("cIBAN").IsOptional().HasColumnType("nvarchar").HasMaxLength(34);
            Property(x => x.Bic).HasColumnName("cBIC").IsOptional().HasColumnType("nvarchar").HasMaxLength(32);
            Property(x => x.PuiZahlungsinfo).HasColumnName("cPuiZahlungsinfo").IsOptional().HasColumnType("nvarchar");
            Property(x => x.Typ).HasColumnName("nTyp").IsRequired().HasColumnType("tinyint");
            Property(x => x.Faelligkeitsdatum).HasColumnName("dFaelligkeitsdatum").IsOptional().HasColumnType("datetime");
            Property(x => x.Verwendungszweck).HasColumnName("cVerwendungszweck").IsOptional().HasColumnType("nvarchar").HasMaxLength(1000);
            Property(x => x.ReferenzEmail).HasColumnName("cReferenzEmail").IsOptional().HasColumnType("nvarchar").HasMaxLength(255);
            Property(x => x.MandatsReferenz).HasColumnName("cMandatsReferenz").IsOptional().HasColumnType("nvarchar").HasMaxLength(100);
            Property(x => x.EndToEndId).HasColumnName("cEndToEndID").IsOptional().HasColumnType("nvarchar").HasMaxLength(35);
            Property(x => x.GlaeubigerId).HasColumnName("cGlaeubigerID").IsOptional().HasColumnType("nvarchar").HasMaxLength(35);
            // The view's bRowversion is mapped as a computed row version exactly like the table's,
            // so EF treats it as a concurrency token here as well.
            Property(x => x.Rowversion).HasColumnName("bRowversion").IsRequired().IsFixedLength().HasColumnType("timestamp").HasMaxLength(8).IsRowVersion().HasDatabaseGeneratedOption(DatabaseGeneratedOption.Computed);
        }
    }
}
