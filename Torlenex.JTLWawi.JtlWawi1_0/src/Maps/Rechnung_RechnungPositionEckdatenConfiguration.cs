/*
 * Maps Rechnung_RechnungPositionEckdaten onto tRechnungPositionEckdaten, which holds per-position
 * figures: gross price, net and gross line totals, tax amount, discount amount and total weights.
 * The table shares its primary key with tRechnungPosition. The constructor maps that key without
 * database generation and ties the entity to its position in a one-to-zero-or-one relationship.
 */
using System.ComponentModel.DataAnnotations.Schema;
using System.Data.Entity.ModelConfiguration;
using Torlenex.JTLWawi.JtlWawi1_0.Entities;

namespace Torlenex.JTLWawi.JtlWawi1_0.Maps
{
    public class Rechnung_RechnungPositionEckdatenConfiguration : EntityTypeConfiguration<Rechnung_RechnungPositionEckdaten>
    {

        #region Construction.

        public Rechnung_RechnungPositionEckdatenConfiguration()
            : this("Rechnung")
        {
        }

        /// <summary>
        /// The key is not generated, so RechnungPositionId must be set, or the
        /// Rechnung_RechnungPosition navigation supplied, before saving. The key is also the
        /// foreign key to the position, so each position has at most one row here.
        /// </summary>
        public Rechnung_RechnungPositionEckdatenConfiguration(string schema)
        {
            // table and schema
            ToTable(schema + "." + "tRechnungPositionEckdaten");


            // keys 
            HasKey(x => x.RechnungPositionId);


            // properties
            Property(x => x.RechnungPositionId).HasColumnName(@"kRechnungPosition").IsRequired().HasColumnType("int").HasDatabaseGeneratedOption(DatabaseGeneratedOption.None);
            Property(x => x.VkBrutto).HasColumnName(@"fVKBrutto").IsRequired().HasColumnType("decimal").HasPrecision(25, 13);
            Property(x => x.VkBruttoGesamt).HasColumnName(@"fVKBruttoGesamt").IsRequired().HasColumnType("decimal").HasPrecision(25, 13);
            Property(x => x.VkNettoGesamt).HasColumnName(@"fVKNettoGesamt").IsRequired().HasColumnType("decimal").HasPrecision(25, 13);
            Property(x => x.MwStBetrag).HasColumnName(@"fMwStBetrag").IsRequired().HasColumnType("decimal").HasPrecision(25, 13);
            Property(x => x.Rabattbetrag).HasColumnName(@"fRabattbetrag").IsRequired().HasColumnType("decimal").HasPrecision(25, 13);
            Property(x => x.GewichtGesamt).HasColumnName(@"fGewichtGesamt").IsOptional().HasColumnType("decimal").HasPrecision(25, 13);
            Property(x => x.VersandgewichtGesamt).HasColumnName(@"fVersandgewichtGesamt").IsOptional().HasColumnType("decimal").HasPrecision(25, 13);
            // The same row-version concurrency check as on the position: a stale update or delete
            // fails, and the value is read back after every save.
            Property(x => x.Rowversion).HasColumnName(@"bRowversion").IsRequired().IsFixedLength().HasColumnType("timestamp").HasMaxLength(8).IsRowVersion().HasDatabaseGeneratedOption(DatabaseGeneratedOption.Computed);


            // relationships
            this.HasRequired(a => a.Rechnung_RechnungPosition).WithOptional(b => b.Rechnung_RechnungPositionEckdaten);
        }

        #endregion

    }

}
