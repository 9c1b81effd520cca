/*
 * Maps Rechnung_RechnungPositionTeilmengen onto tRechnungPositionTeilmengen, an optional
 * per-position record with a stock factor, a price factor and a definition id. It reuses the
 * position's key, which the caller sets, in a one-to-zero-or-one relationship with the position.
 */
using System.ComponentModel.DataAnnotations.Schema;
using System.Data.Entity.ModelConfiguration;
using Torlenex.JTLWawi.JtlWawi1_0.Entities;

namespace Torlenex.JTLWawi.JtlWawi1_0.Maps
{
    public class Rechnung_RechnungPositionTeilmengenConfiguration : EntityTypeConfiguration<Rechnung_RechnungPositionTeilmengen>
    {

        #region Construction.

        public Rechnung_RechnungPositionTeilmengenConfiguration()
            : this("Rechnung")
        {
        }

        /// <summary>
        /// RechnungPositionId is both the key and the foreign key to tRechnungPosition, so it must
        /// match an existing position, and each position has at most one row. No row version is
        /// mapped, so updates here carry no concurrency check.
        /// </summary>
        public Rechnung_RechnungPositionTeilmengenConfiguration(string schema)
        {
            // table and schema
            ToTable(schema + "." + "tRechnungPositionTeilmengen");


            // keys 
            HasKey(x => x.RechnungPositionId);


            // properties
            Property(x => x.RechnungPositionId).HasColumnName(@"kRechnungPosition").IsRequired().HasColumnType("int").HasDatabaseGeneratedOption(DatabaseGeneratedOption.None);
            // Both factors are required decimal(25,13) values, and DefinitionId is a required
            // plain int column.
            Property(x => x.LagerFactor).HasColumnName(@"fLagerFactor").IsRequired().HasColumnType("decimal").HasPrecision(25, 13);
            Property(x => x.DefinitionId).HasColumnName(@"kDefinition").IsRequired().HasColumnType("int");
            Property(x => x.PreisFactor).HasColumnName(@"fPreisFactor").IsRequired().HasColumnType("decimal").HasPrecision(25, 13);


            // relationships
            this.HasRequired(a => a.Rechnung_RechnungPosition).WithOptional(b => b.Rechnung_RechnungPositionTeilmengen);
        }

        #endregion

    }

}
