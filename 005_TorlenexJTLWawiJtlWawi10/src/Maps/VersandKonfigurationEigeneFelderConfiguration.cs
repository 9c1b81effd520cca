/*
 * Maps VersandKonfigurationEigeneFelder for Entity Framework 6 onto
 * tVersandKonfigurationEigeneFelder, one row per configuration and attribute pair. A value can sit
 * in four typed columns: nvarchar, int, decimal and datetime. All are nullable, so the caller
 * decides which one carries data.
 */
using Torlenex.JTLWawi.JtlWawi1_0.Entities;
using System.ComponentModel.DataAnnotations.Schema;
using System.Data.Entity;
using System.Data.Entity.ModelConfiguration;

namespace Torlenex.JTLWawi.JtlWawi1_0.Maps
{
    // tVersandKonfigurationEigeneFelder
    public class VersandKonfigurationEigeneFelderConfiguration : EntityTypeConfiguration<VersandKonfigurationEigeneFelder>
    {
        #region Constructors

        /// <summary>
        /// The default schema is "dbo", giving dbo.tVersandKonfigurationEigeneFelder.
        /// </summary>
        public VersandKonfigurationEigeneFelderConfiguration() : this("dbo")
        {
        }

        public VersandKonfigurationEigeneFelderConfiguration(string schema)
        {
            ToTable(schema + ".tVersandKonfigurationEigeneFelder");
            // The composite key runs VersandKonfigurationId, then AttributId, which is the value
            // order Find takes. Each attribute appears once per configuration, and both parts must
            // be set by the caller.
            HasKey(x => new { x.VersandKonfigurationId, x.AttributId });

            // Properties
            Property(x => x.VersandKonfigurationId)
                .HasColumnName("kVersandKonfiguration")
                .IsRequired()
                .HasColumnType("int")
                .HasDatabaseGeneratedOption(DatabaseGeneratedOption.None);

            Property(x => x.AttributId)
                .HasColumnName("kAttribut")
                .IsRequired()
                .HasColumnType("int")
                .HasDatabaseGeneratedOption(DatabaseGeneratedOption.None);

            // cWert is Unicode nvarchar with no maximum length set in this mapping.
            Property(x => x.Wert)
                .HasColumnName("cWert")
                .IsOptional()
                .HasColumnType("nvarchar");

            // The rowversion is mapped between the typed values. Mapping order does not change the
            // table, and EF checks the token on every update.
            Property(x => x.Rowversion)
                .HasColumnName("bRowversion")
                .IsRequired()
                .IsFixedLength()
                .HasColumnType("timestamp")
                .HasMaxLength(8)
                .IsRowVersion()
                .HasDatabaseGeneratedOption(DatabaseGeneratedOption.Computed);

            Property(x => x.WertInt)
                .HasColumnName("nWertInt")
                .IsOptional()
                .HasColumnType("int");

            // decimal(28,14) keeps 14 fractional digits, so 0.1 is stored as 0.10000000000000.
            Property(x => x.WertDecimal)
                .HasColumnName("fWertDecimal")
                .IsOptional()
                .HasColumnType("decimal")
                .HasPrecision(28, 14);

            // SQL Server datetime rounds to roughly 3-millisecond steps, so sub-millisecond parts
            // are lost.
            Property(x => x.WertDateTime)
                .HasColumnName("dWertDateTime")
                .IsOptional()
                .HasColumnType("datetime");
        }
        #endregion
    }
}
