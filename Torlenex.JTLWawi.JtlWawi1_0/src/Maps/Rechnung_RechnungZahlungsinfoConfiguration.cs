/*
 * Maps the invoice payment-info entity onto its table for Entity Framework 6 code-first, giving
 * each property its column name, SQL type, length and nullability. The parameterless constructor
 * chains to the schema constructor with "Rechnung", so the table resolves to
 * Rechnung.tRechnungZahlungsinfo; passing another schema changes only that prefix. The row is tied
 * one-to-one to its invoice through kRechnung, which serves as both primary key and foreign key.
 */
using System.ComponentModel.DataAnnotations.Schema;
using System.Data.Entity.ModelConfiguration;
using System.Data.Entity.ModelConfiguration.Conventions;
using Torlenex.JTLWawi.JtlWawi1_0.Entities;

namespace Torlenex.JTLWawi.JtlWawi1_0.Maps
{
    public class Rechnung_RechnungZahlungsinfoConfiguration:EntityTypeConfiguration<Rechnung_RechnungZahlungsinfo>
    {
        public Rechnung_RechnungZahlungsinfoConfiguration()
            :this("Rechnung")
        {
        }
    
        public Rechnung_RechnungZahlungsinfoConfiguration(string schema)
        {
            ToTable(schema + ".tRechnungZahlungsinfo");
            HasKey(x => x.RechnungId);


            // None means EF sends the caller's kRechnung on insert instead of expecting the
            // database to generate it, and because of the relationship below this value must be
            // the key of the owning invoice.
            Property(x => x.RechnungId).HasColumnName("kRechnung").IsRequired().HasColumnType("int").HasDatabaseGeneratedOption(DatabaseGeneratedOption.None);
            Property(x => x.KontoInhaber).HasColumnName("cKontoInhaber").IsOptional().HasColumnType("nvarchar").HasMaxLength(255);
            Property(x => x.Bankname).HasColumnName("cBankname").IsOptional().HasColumnType("nvarchar").HasMaxLength(255);
            Property(x => x.Iban).HasColumnName("cIBAN").IsOptional().HasColumnType("nvarchar").HasMaxLength(34);
            Property(x => x.Bic).HasColumnName("cBIC").IsOptional().HasColumnType("nvarchar").HasMaxLength(32);
            // cPuiZahlungsinfo is the only text column here without a configured maximum length,
            // while the others are capped between 32 and 1000 characters.
            Property(x => x.PuiZahlungsinfo).HasColumnName("cPuiZahlungsinfo").IsOptional().HasColumnType("nvarchar");
            Property(x => x.Typ).HasColumnName("nTyp").IsRequired().HasColumnType("tinyint");
            Property(x => x.Faelligkeitsdatum).HasColumnName("dFaelligkeitsdatum").IsOptional().HasColumnType("datetime");
            Property(x => x.Verwendungszweck).HasColumnName("cVerwendungszweck").IsOptional().HasColumnType("nvarchar").HasMaxLength(1000);
            Property(x => x.ReferenzEmail).HasColumnName("cReferenzEmail").IsOptional().HasColumnType("nvarchar").HasMaxLength(255);
            Property(x => x.MandatsReferenz).HasColumnName("cMandatsReferenz").IsOptional().HasColumnType("nvarchar").HasMaxLength(100);
            Property(x => x.EndToEndId).HasColumnName("cEndToEndID").IsOptional().HasColumnType("nvarchar").HasMaxLength(35);
            Property(x => x.GlaeubigerId).HasColumnName("cGlaeubigerID").IsOptional().HasColumnType("nvarchar").HasMaxLength(35);
            // As a row version, bRowversion goes into the WHERE clause of EF updates and deletes,
            // so if another writer changed the row first no row matches and SaveChanges throws a
            // DbUpdateConcurrencyException; Computed makes EF read the new value back after each
            // save.
            Property(x => x.Rowversion).HasColumnName("bRowversion").IsRequired().IsFixedLength().HasColumnType("timestamp").HasMaxLength(8).IsRowVersion().HasDatabaseGeneratedOption(DatabaseGeneratedOption.Computed);

            // Relationships
            HasRequired(a => a.Rechnung_Rechnung).WithOptional(b => b.Rechnung_RechnungZahlungsinfo);
        }
    }
}
