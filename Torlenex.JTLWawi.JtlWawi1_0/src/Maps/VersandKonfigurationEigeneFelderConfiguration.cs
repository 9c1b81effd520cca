/*
 * Maps VersandKonfigurationEigeneFelder onto tVersandKonfigurationEigeneFelder, in "dbo" unless
 * another schema is passed, with one row per kVersandKonfiguration and kAttribut pair. A value can
 * be held in any of four optional columns: text, int, decimal or datetime. The mapping does not
 * require any particular one to be filled.
 */
using Torlenex.JTLWawi.JtlWawi1_0.Entities;
using System.Data.Entity.ModelConfiguration;
using System.ComponentModel.DataAnnotations.Schema;

namespace Torlenex.JTLWawi.JtlWawi1_0.Maps
{
    // VersandKonfigurationEigeneFelder
    public class VersandKonfigurationEigeneFelderConfiguration : EntityTypeConfiguration<VersandKonfigurationEigeneFelder> 
    {
        public VersandKonfigurationEigeneFelderConfiguration()
            : this("dbo")
        {
        }
 
        public VersandKonfigurationEigeneFelderConfiguration(string schema)
        {
            ToTable(schema + ".tVersandKonfigurationEigeneFelder");
            // The order in this composite key, configuration id then attribute id, is the order in
            // which DbSet.Find expects key values.
            HasKey(x => new { x.VersandKonfigurationId, x.AttributId });
            // None means the application must set both key parts itself before inserting.
            Property(x => x.VersandKonfigurationId).HasColumnName("kVersandKonfiguration").IsRequired().HasColumnType("int").HasDatabaseGeneratedOption(DatabaseGeneratedOption.None);
            Property(x => x.AttributId).HasColumnName("kAttribut").IsRequired().HasColumnType("int").HasDatabaseGeneratedOption(DatabaseGeneratedOption.None);
            Property(x => x.Wert).HasColumnName("cWert").IsOptional().HasColumnType("nvarchar");
            Property(x => x.Rowversion).HasColumnName("bRowversion").IsRequired().HasColumnType("timestamp").HasMaxLength(8).IsFixedLength().IsRowVersion().HasDatabaseGeneratedOption(DatabaseGeneratedOption.Computed);
            Property(x => x.WertInt).HasColumnName("nWertInt").IsOptional().HasColumnType("int");
            Property(x => x.WertDecimal).HasColumnName("fWertDecimal").IsOptional().HasColumnType("decimal").HasPrecision(25, 13);
            // SQL datetime has a narrower range than .NET DateTime, so a save with
            // DateTime.MinValue in WertDateTime fails in the database.
            Property(x => x.WertDateTime).HasColumnName("dWertDateTime").IsOptional().HasColumnType("datetime");
        }
    }
}
