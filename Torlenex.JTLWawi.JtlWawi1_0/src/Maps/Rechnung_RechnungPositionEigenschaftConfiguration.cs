/*
 * Maps Rechnung_RechnungPositionEigenschaft onto tRechnungPositionEigenschaft: one row per
 * property value recorded on an invoice position, with its name, value text, net surcharge and
 * extra weight. The constructor declares no relationships, so the ids of the position, the
 * property and the property value are mapped only as int columns.
 */
using System.ComponentModel.DataAnnotations.Schema;
using System.Data.Entity.ModelConfiguration;
using Torlenex.JTLWawi.JtlWawi1_0.Entities;

namespace Torlenex.JTLWawi.JtlWawi1_0.Maps
{
    public class Rechnung_RechnungPositionEigenschaftConfiguration : EntityTypeConfiguration<Rechnung_RechnungPositionEigenschaft>
    {

        #region Construction.

        public Rechnung_RechnungPositionEigenschaftConfiguration()
            : this("Rechnung")
        {
        }

        /// <summary>
        /// The key kRechnungPositionEigenschaft is an identity column, filled in by the database on
        /// insert and read back by EF.
        /// </summary>
        public Rechnung_RechnungPositionEigenschaftConfiguration(string schema)
        {
            // table and schema
            ToTable(schema + "." + "tRechnungPositionEigenschaft");


            // keys 
            HasKey(x => x.RechnungPositionEigenschaftId);


            // properties
            Property(x => x.RechnungPositionEigenschaftId).HasColumnName(@"kRechnungPositionEigenschaft").IsRequired().HasColumnType("int").HasDatabaseGeneratedOption(DatabaseGeneratedOption.Identity);
            Property(x => x.EigenschaftWertId).HasColumnName(@"kEigenschaftWert").IsOptional().HasColumnType("int");
            // Required, so every row names a position, while the property id and value id around
            // it may be null.
            Property(x => x.RechnungPositionId).HasColumnName(@"kRechnungPosition").IsRequired().HasColumnType("int");
            Property(x => x.EigenschaftId).HasColumnName(@"kEigenschaft").IsOptional().HasColumnType("int");
            // Surcharge and extra weight are required decimal(25,13), so zero rather than null
            // expresses "none".
            Property(x => x.AufpreisNetto).HasColumnName(@"fAufpreisNetto").IsRequired().HasColumnType("decimal").HasPrecision(25, 13);
            Property(x => x.Zusatzgewicht).HasColumnName(@"fZusatzgewicht").IsRequired().HasColumnType("decimal").HasPrecision(25, 13);
            // Value text and name are required nvarchar(255), so neither may be null when saved.
            Property(x => x.Wert).HasColumnName(@"cWert").IsRequired().HasColumnType("nvarchar").HasMaxLength(255);
            Property(x => x.Name).HasColumnName(@"cName").IsRequired().HasColumnType("nvarchar").HasMaxLength(255);
            // Row-version concurrency token, read back after each save.
            Property(x => x.Rowversion).HasColumnName(@"bRowversion").IsRequired().IsFixedLength().HasColumnType("timestamp").HasMaxLength(8).IsRowVersion().HasDatabaseGeneratedOption(DatabaseGeneratedOption.Computed);
        }

        #endregion

    }

}
