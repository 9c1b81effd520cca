/*
 * Maps the product attribute entity onto the vProductAttrAndValues view in a given schema, which
 * defaults to "B2BNetzwerk", binding each property to its column and SQL type.
 */
using Torlenex.JTLWawi.JtlWawi1_0.Entities;
using System.Data.Entity.ModelConfiguration;
using System.Data.Entity.ModelConfiguration.Conventions;

namespace Torlenex.JTLWawi.JtlWawi1_0.Maps
{
    public class B2BNetzwerk_ProductAttrAndValuesViewConfiguration : EntityTypeConfiguration<B2BNetzwerk_ProductAttrAndValuesView>
    {
        public B2BNetzwerk_ProductAttrAndValuesViewConfiguration() : this("B2BNetzwerk")
        { }

        /// <summary>
        /// The schema name is prefixed to the view name, so "B2BNetzwerk" yields
        /// "B2BNetzwerk.vProductAttrAndValues".
        /// </summary>
        public B2BNetzwerk_ProductAttrAndValuesViewConfiguration(string schema)
        {
		        ToTable(schema + ".vProductAttrAndValues");
		        // The view has no declared key, so identity is built from the five required
		        // columns; Iso and Value are not part of it.
		        HasKey(x => new { x.AttributId, x.IstFreifeld, x.IstMehrsprachig, x.ArtikelId, x.Name });

		        Property(x => x.AttributId).HasColumnName(@"kAttribut").IsRequired().HasColumnType("int");
		        Property(x => x.IstFreifeld).HasColumnName(@"nIstFreifeld").IsRequired().HasColumnType("tinyint");
		        Property(x => x.IstMehrsprachig).HasColumnName(@"nIstMehrsprachig").IsRequired().HasColumnType("tinyint");
		        Property(x => x.ArtikelId).HasColumnName(@"kArtikel").IsRequired().HasColumnType("int");
		        Property(x => x.Iso).HasColumnName(@"cISO").IsOptional().HasColumnType("nvarchar").HasMaxLength(10);
		        Property(x => x.Name).HasColumnName(@"cName").IsRequired().HasColumnType("nvarchar").HasMaxLength(255);
		        // No maximum length is set here, unlike Iso and Name.
		        Property(x => x.Value).HasColumnName(@"cValue").IsOptional().HasColumnType("nvarchar");
		}
    }
}
