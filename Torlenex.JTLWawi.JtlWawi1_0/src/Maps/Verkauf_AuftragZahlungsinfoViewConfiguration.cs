/*
 * Maps the order payment-info read model onto the vAuftragZahlungsinfo view in a given schema. The
 * parameterless constructor supplies "Verkauf" as the default schema. A view has no primary key of
 * its own, so the mapping declares a composite key that Entity Framework 6 uses to identify and
 * track rows.
 */
using System.ComponentModel.DataAnnotations.Schema;
using System.Data.Entity.ModelConfiguration;
using Torlenex.JTLWawi.JtlWawi1_0.Entities;

namespace Torlenex.JTLWawi.JtlWawi1_0.Maps
{
    public class Verkauf_AuftragZahlungsinfoViewConfiguration : EntityTypeConfiguration<Verkauf_AuftragZahlungsinfoView>
    { 
        public Verkauf_AuftragZahlungsinfoViewConfiguration() : this("Verkauf")
        {
        }

        
        public Verkauf_AuftragZahlungsinfoViewConfiguration(string schema)
        {
            this.ToTable(string.Concat(schema, ".vAuftragZahlungsinfo"));
            // EF requires a key for every entity. Rows that share the same order id, row version
            // and type resolve to one tracked instance within a context, so this combination has
            // to differ for each row.
            this.HasKey(x => new
            {
                x.AuftragId,
                x.Rowversion,
                x.Typ,
            });
            this.Property(x => x.AuftragId).HasColumnName("kAuftrag").IsRequired().HasColumnType("int");
            this.Property(x => x.KontoInhaber).HasColumnName("cKontoInhaber").IsOptional().HasColumnType("nvarchar").HasMaxLength(255);
            this.Property(x => x.Bankname).HasColumnName("cBankname").IsOptional().HasColumnType("nvarchar").HasMaxLength(255);
            this.Property(x => x.Iban).HasColumnName("cIBAN").IsOptional().HasColumnType("nvarchar").HasMaxLength(34);
            this.Property(x => x.Bic).HasColumnName("cBIC").IsOptional().HasColumnType("nvarchar").HasMaxLength(32);
            // Marked as row version and computed, so EF never writes this column and reloads it
            // after saves. It also adds the value to the WHERE clause of updates and deletes as a
            // concurrency check.
            this.Property(x => x.Rowversion).HasColumnName("bRowversion").IsRequired().IsFixedLength().HasColumnType("timestamp").HasMaxLength(8).IsRowVersion().HasDatabaseGeneratedOption(DatabaseGeneratedOption.Computed);
            this.Property(x => x.PuiZahlungsinfo).HasColumnName("cPuiZahlungsinfo").IsOptional().HasColumnType("nvarchar");
            // Part of the key, so this tinyint type value separates rows that belong to the same
            // order.
            this.Property(x => x.Typ).HasColumnName("nTyp").IsRequired().HasColumnType("tinyint");
            this.Property(x => x.Faelligkeitsdatum).HasColumnName("dFaelligkeitsdatum").IsOptional().HasColumnType("datetime");
            this.Property(x => x.Verwendungszweck).HasColumnName("cVerwendungszweck").IsOptional().HasColumnType("nvarchar").HasMaxLength(1000);
            this.Property(x => x.ReferenzEmail).HasColumnName("cReferenzEmail").IsOptional().HasColumnType("nvarchar").HasMaxLength(255);
            this.Property(x => x.MandatsReferenz).HasColumnName("cMandatsReferenz").IsOptional().HasColumnType("nvarchar").HasMaxLength(100);
            this.Property(x => x.EndToEndId).HasColumnName("cEndToEndID").IsOptional().HasColumnType("nvarchar").HasMaxLength(35);
            this.Property(x => x.GlaeubigerId).HasColumnName("cGlaeubigerID").IsOptional().HasColumnType("nvarchar").HasMaxLength(35);
        }
    }
}
