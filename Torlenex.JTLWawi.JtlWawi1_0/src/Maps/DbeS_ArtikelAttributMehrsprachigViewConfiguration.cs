/*
 * Maps the multilingual item attribute view to its entity for Entity Framework. The parameterless
 * constructor passes the default schema "DbeS" to the schema constructor, which does all the
 * mapping. That constructor names the view, declares an eight-column key and gives each property
 * its column name, SQL type and whether it is required. Values are held in four optional columns,
 * one for each data type, next to an optional shop flag.
 */
using System;
using System.Data.Entity.ModelConfiguration;
using System.ComponentModel.DataAnnotations.Schema;
using Torlenex.JTLWawi.JtlWawi1_0.Entities;

namespace Torlenex.JTLWawi.JtlWawi1_0.Maps
{
    public class DbeS_ArtikelAttributMehrsprachigViewConfiguration : EntityTypeConfiguration<DbeS_ArtikelAttributMehrsprachigView>
    {
        public DbeS_ArtikelAttributMehrsprachigViewConfiguration()
            : this("DbeS")
        {
        }
    
        public DbeS_ArtikelAttributMehrsprachigViewConfiguration(string schema)
        {
            ToTable(schema + ".vArtikelAttributMehrsprachig");
            // All eight listed columns form the key, so rows that differ in any one of them become
            // separate entities. ArtikelAttributId is in the key here and is mapped as required.
            HasKey(x => new { x.ArtikelAttributId, x.SpracheId, x.Sort, x.ArtikelId, x.Name, x.DatenTyp, x.ShopId, x.AttributId });

            Property(x => x.ArtikelAttributId).HasColumnName("kArtikelAttribut").IsRequired().HasColumnType("int");
            Property(x => x.SpracheId).HasColumnName("kSprache").IsRequired().HasColumnType("int");
            Property(x => x.Sort).HasColumnName("nSort").IsRequired().HasColumnType("int");
            Property(x => x.ArtikelId).HasColumnName("kArtikel").IsRequired().HasColumnType("int");
            Property(x => x.Name).HasColumnName("cName").IsRequired().HasColumnType("nvarchar").HasMaxLength(255);
            Property(x => x.WertVarchar).HasColumnName("cWertVarchar").IsOptional().HasColumnType("nvarchar");
            Property(x => x.WertInt).HasColumnName("nWertInt").IsOptional().HasColumnType("int");
            // With precision 25 and scale 13 the column keeps 13 decimal places and up to 12
            // integer digits.
            Property(x => x.WertDecimal).HasColumnName("fWertDecimal").IsOptional().HasColumnType("decimal").HasPrecision(25, 13);
            Property(x => x.WertDateTime).HasColumnName("dWertDateTime").IsOptional().HasColumnType("datetime");
            Property(x => x.DatenTyp).HasColumnName("nDatenTyp").IsRequired().HasColumnType("tinyint");
            Property(x => x.ShopId).HasColumnName("kShop").IsRequired().HasColumnType("int");
            Property(x => x.AttributId).HasColumnName("kAttribut").IsRequired().HasColumnType("int");
            // The only optional column apart from the four value columns is the bit column, read
            // as the shop flag.
            Property(x => x.IsShopSpecial).HasColumnName("nIsShopSpecial").IsOptional().HasColumnType("bit");
        }
    }
}
