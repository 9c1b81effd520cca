/*
 * Maps the payment-info log entity onto the tAuftragZahlungsinfo_Log table using Entity Framework
 * 6 fluent configuration. The parameterless constructor passes "Verkauf" to the schema
 * constructor. Both constructors therefore apply the same column mappings and differ only in the
 * table's schema prefix.
 */
using System.ComponentModel.DataAnnotations.Schema;
using System.Data.Entity.ModelConfiguration;
using Torlenex.JTLWawi.JtlWawi1_0.Entities;

namespace Torlenex.JTLWawi.JtlWawi1_0.Maps
{
    public class Verkauf_AuftragZahlungsinfoLogConfiguration : EntityTypeConfiguration<Verkauf_AuftragZahlungsinfoLog>
    { 
        /// <summary>
        /// Default schema, so the table name becomes "Verkauf.tAuftragZahlungsinfo_Log".
        /// </summary>
        public Verkauf_AuftragZahlungsinfoLogConfiguration() : this("Verkauf")
        {
        }

        
        public Verkauf_AuftragZahlungsinfoLogConfiguration(string schema)
        {
            // The schema and table name are joined with a dot, so passing "Archiv" maps to
            // "Archiv.tAuftragZahlungsinfo_Log".
            this.ToTable(string.Concat(schema, ".tAuftragZahlungsinfo_Log"));
            this.HasKey(x => x.AuftragZahlungsinfoLogId);
            // Identity means the database assigns the key on insert. EF leaves it out of the
            // INSERT and reads the generated value back afterwards.
            this.Property(x => x.AuftragZahlungsinfoLogId).HasColumnName("kAuftragZahlungsinfoLog").IsRequired().HasColumnType("int").HasDatabaseGeneratedOption(DatabaseGeneratedOption.Identity);
            // Optional, so a log row can be saved without a kBenutzerLog value.
            this.Property(x => x.BenutzerLogId).HasColumnName("kBenutzerLog").IsOptional().HasColumnType("int");
            this.Property(x => x.Log).HasColumnName("dLog").IsRequired().HasColumnType("datetime");
            this.Property(x => x.ActionLog).HasColumnName("nActionLog").IsRequired().HasColumnType("int");
            this.Property(x => x.AuftragId).HasColumnName("kAuftrag").IsRequired().HasColumnType("int");
            this.Property(x => x.KontoInhaber).HasColumnName("cKontoInhaber").IsOptional().HasColumnType("nvarchar").HasMaxLength(255);
            this.Property(x => x.Bankname).HasColumnName("cBankname").IsOptional().HasColumnType("nvarchar").HasMaxLength(255);
            this.Property(x => x.Iban).HasColumnName("cIBAN").IsOptional().HasColumnType("nvarchar").HasMaxLength(32);
            this.Property(x => x.Bic).HasColumnName("cBIC").IsOptional().HasColumnType("nvarchar").HasMaxLength(32);
            // Unlike the other text columns, no maximum length is set here, so EF applies no
            // length check to this value.
            this.Property(x => x.PuiZahlungsinfo).HasColumnName("cPuiZahlungsinfo").IsOptional().HasColumnType("nvarchar");
            this.Property(x => x.Typ).HasColumnName("nTyp").IsRequired().HasColumnType("tinyint");
            this.Property(x => x.MandatsReferenz).HasColumnName("cMandatsReferenz").IsOptional().HasColumnType("nvarchar").HasMaxLength(100);
            this.Property(x => x.Verwendungszweck).HasColumnName("cVerwendungszweck").IsOptional().HasColumnType("nvarchar").HasMaxLength(1000);
            this.Property(x => x.Faelligkeitsdatum).HasColumnName("dFaelligkeitsdatum").IsOptional().HasColumnType("datetime");
            this.Property(x => x.GlaeubigerId).HasColumnName("cGlaeubigerID").IsOptional().HasColumnType("nvarchar").HasMaxLength(35);
            this.Property(x => x.EndToEndId).HasColumnName("cEndToEndID").IsOptional().HasColumnType("nvarchar").HasMaxLength(35);
            this.Property(x => x.ReferenzEmail).HasColumnName("cReferenzEmail").IsOptional().HasColumnType("nvarchar").HasMaxLength(255);
            // Mapped as plain binary(8) without IsRowVersion, so EF treats it as ordinary required
            // data rather than a concurrency token. The entity must carry a value, and EF writes
            // that value as given.
            this.Property(x => x.Rowversion).HasColumnName("bRowversion").IsRequired().HasColumnType("binary").HasMaxLength(8);
        }
    }
}
