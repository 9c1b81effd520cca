/*
 * Maps the rules of the payment-matching filter onto the tZahlungsabgleichFilter table. Each rule
 * belongs to a module, and it pairs a filter column and an operator with a text value and an
 * action. The row version guards against concurrent edits. The module link is a plain int column,
 * with no relationship configured.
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
    public class ZahlungsabgleichFilterConfiguration : EntityTypeConfiguration<Entities.ZahlungsabgleichFilter>
    {
        /// <summary>
        /// The parameterless constructor defaults to the dbo schema. The other constructor lets the
        /// same mapping point at a different schema.
        /// </summary>
        public ZahlungsabgleichFilterConfiguration() : this("dbo") {}

        public ZahlungsabgleichFilterConfiguration(string schema)
        {
            this.ToTable(schema + ".tZahlungsabgleichFilter");
            this.HasKey(x => x.ZahlungsabgleichFilterId);

            // The database generates the key as an identity on insert.
            this.Property(x => x.ZahlungsabgleichFilterId).HasColumnName("kZahlungsabgleichFilter").IsRequired().HasColumnType("int").HasDatabaseGeneratedOption(DatabaseGeneratedOption.Identity);
            this.Property(x => x.Beschreibung).HasColumnName("cBeschreibung").IsRequired().HasColumnType("nvarchar").HasMaxLength(100);
            this.Property(x => x.ZahlungsabgleichModulId).HasColumnName("kZahlungsabgleichModul").IsRequired().HasColumnType("int");
            // The turnover type, filter column, operator and action are all stored as tinyint
            // codes. Their meanings are not defined in this mapping.
            this.Property(x => x.Umsatzart).HasColumnName("nUmsatzart").IsRequired().HasColumnType("tinyint");
            this.Property(x => x.Filterspalte).HasColumnName("nFilterspalte").IsRequired().HasColumnType("tinyint");
            this.Property(x => x.Filteroperator).HasColumnName("nFilteroperator").IsRequired().HasColumnType("tinyint");
            // The filter value is required and holds at most 300 characters.
            this.Property(x => x.Filterwert).HasColumnName("cFilterwert").IsRequired().HasColumnType("nvarchar").HasMaxLength(300);
            this.Property(x => x.Aktion).HasColumnName("nAktion").IsRequired().HasColumnType("tinyint");
            // SQL Server computes this 8-byte timestamp on every write. IsRowVersion makes Entity
            // Framework use it as a concurrency token, so an update or delete whose stored version
            // has changed affects no row and fails.
            this.Property(x => x.Rowversion).HasColumnName("bRowversion").IsRequired().IsFixedLength().HasColumnType("timestamp").HasMaxLength(8).IsRowVersion().HasDatabaseGeneratedOption(DatabaseGeneratedOption.Computed);
        }
    }
}
