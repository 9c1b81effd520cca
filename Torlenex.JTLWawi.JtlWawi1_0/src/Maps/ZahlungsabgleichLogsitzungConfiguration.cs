/*
 * Maps the payment-matching log sessions onto the tZahlungsabgleichLogsitzung table. A session
 * records its type, user, machine name and start time. It may also have an end time, a status and
 * a status message, which are nullable. The log entry mapping points its required foreign key at
 * this table's key.
 */
using System.Data.Entity;
using System.Data.Entity.ModelConfiguration;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using DbExtensions;
using DelegateDecompiler;
using Torlenex.JTLWawi.JtlWawi1_0.Entities;

namespace Torlenex.JTLWawi.JtlWawi1_0.Maps
{
    public class ZahlungsabgleichLogsitzungConfiguration : EntityTypeConfiguration<Entities.ZahlungsabgleichLogsitzung>
    {
        /// <summary>
        /// The parameterless constructor chains to the schema constructor with dbo.
        /// </summary>
        public ZahlungsabgleichLogsitzungConfiguration() : this("dbo") {}

        public ZahlungsabgleichLogsitzungConfiguration(string schema)
        {
            this.ToTable(schema + ".tZahlungsabgleichLogsitzung");
            this.HasKey(x => x.ZahlungsabgleichLogsitzungId);

            // The session key is an identity column filled in by the database.
            this.Property(x => x.ZahlungsabgleichLogsitzungId).HasColumnName("kZahlungsabgleichLogsitzung").IsRequired().HasColumnType("int").HasDatabaseGeneratedOption(DatabaseGeneratedOption.Identity);
            this.Property(x => x.Typ).HasColumnName("nTyp").IsRequired().HasColumnType("int");
            this.Property(x => x.BenutzerId).HasColumnName("kBenutzer").IsRequired().HasColumnType("int");
            this.Property(x => x.Rechnername).HasColumnName("cRechnername").IsRequired().HasColumnType("nvarchar").HasMaxLength(64);
            this.Property(x => x.Start).HasColumnName("dStart").IsRequired().HasColumnType("datetime");
            // dEnde and nStatus are optional, so a session row can exist before these values are
            // set.
            this.Property(x => x.Ende).HasColumnName("dEnde").IsOptional().HasColumnType("datetime");
            this.Property(x => x.Status).HasColumnName("nStatus").IsOptional().HasColumnType("tinyint");
            // The status message is nullable and holds at most 2048 characters.
            this.Property(x => x.StatusMeldung).HasColumnName("cStatusMeldung").IsOptional().HasColumnType("nvarchar").HasMaxLength(2048);
            // This timestamp acts as a concurrency token. An update made against an outdated row
            // version affects no row and is reported as a concurrency failure.
            this.Property(x => x.Rowversion).HasColumnName("bRowversion").IsRequired().IsFixedLength().HasColumnType("timestamp").HasMaxLength(8).IsRowVersion().HasDatabaseGeneratedOption(DatabaseGeneratedOption.Computed);
        }
    }
}
