/*
 * Maps the pps_ProdItemCustomField entity onto table tProdItemCustomField for Entity Framework 6.
 * For each column it sets the name, the SQL type and whether the column may be null. The
 * parameterless constructor supplies the schema "pps", and the other constructor accepts any
 * schema, so the same map works under a different schema name. Each row pairs a required ArtikelId
 * and AttributId with four optional typed value columns. This map configures no navigation
 * relationship.
 */
using Torlenex.JTLWawi.JtlWawi1_0.Entities;

namespace Torlenex.QuadeDor.QuadeDor1_0.Maps
{
	/// <summary>
	/// This is the map configuration for pps_ProdItemCustomField
	/// </summary>
    public class pps_ProdItemCustomFieldConfiguration
        : System.Data.Entity.ModelConfiguration.EntityTypeConfiguration<pps_ProdItemCustomField>
    {
		/// <summary>
		/// Map configuration for pps_ProdItemCustomField
		/// </summary>
        public pps_ProdItemCustomFieldConfiguration() : this("pps") { }
		/// <summary>
		/// Map configuration for pps_ProdItemCustomField
		/// </summary>
        public pps_ProdItemCustomFieldConfiguration(string schema)
        {
            // EF6 splits the dotted name at the dot, so the schema "pps" gives table
            // tProdItemCustomField in schema pps.
            ToTable(schema + ".tProdItemCustomField");
            HasKey(x => x.ProdItemCustomFieldId);

            Property(x => x.ProdItemCustomFieldId).HasColumnName(@"kProdItemCustomField").IsRequired().HasColumnType("int").HasDatabaseGeneratedOption(System.ComponentModel.DataAnnotations.Schema.DatabaseGeneratedOption.Identity);
            Property(x => x.ArtikelId).HasColumnName(@"kArtikel").IsRequired().HasColumnType("int");
            Property(x => x.AttributId).HasColumnName(@"kAttribut").IsRequired().HasColumnType("int");
            Property(x => x.WertVarchar).HasColumnName(@"cWertVarchar").IsOptional().HasColumnType("nvarchar");
            Property(x => x.WertInt).HasColumnName(@"nWertInt").IsOptional().HasColumnType("int");
            // decimal(25,13) allows 12 digits before the point and 13 after, so
            // 123456789012.1234567890123 is the widest value that fits.
            Property(x => x.WertDecimal).HasColumnName(@"fWertDecimal").IsOptional().HasColumnType("decimal").HasPrecision(25, 13);
            Property(x => x.WertDateTime).HasColumnName(@"dWertDateTime").IsOptional().HasColumnType("datetime");
            Property(x => x.Rowversion).HasColumnName(@"bRowversion").IsRequired().HasColumnType("timestamp").IsFixedLength().HasMaxLength(8).IsRowVersion().HasDatabaseGeneratedOption(System.ComponentModel.DataAnnotations.Schema.DatabaseGeneratedOption.Computed);
        }
    }
}
