/*
 * Tells Entity Framework how to map the single-language item attribute view to the entity, column
 * by column. The parameterless constructor passes the default schema "DbeS" to the schema
 * constructor, and that constructor does all the mapping. The view name is prefixed with the
 * schema and a seven-column key is declared. Each property then gets its column name, SQL type and
 * whether it is required. There are four optional value columns, one for text, integer, decimal
 * and date values.
 */
using System.Data.Entity.ModelConfiguration;
using System.ComponentModel.DataAnnotations.Schema;
using Torlenex.JTLWawi.JtlWawi1_0.Entities;

namespace Torlenex.JTLWawi.JtlWawi1_0.Maps
{
    public class DbeS_ArtikelAttributEinsprachigViewConfiguration : EntityTypeConfiguration<DbeS_ArtikelAttributEinsprachigView>
    {
        public DbeS_ArtikelAttributEinsprachigViewConfiguration()
            : this("DbeS")
        {
        }
    
        /// <summary>
        /// The schema is joined to the view name with a dot; for example "DbeS" gives
        /// "DbeS.vArtikelAttributEinsprachig".
        /// </summary>
        public DbeS_ArtikelAttributEinsprachigViewConfiguration(string schema)
        {
            ToTable(schema + ".vArtikelAttributEinsprachig");
            // Entity Framework treats rows that share all seven key values as a single entity.
            // ArtikelAttributId is not part of this key and is mapped as optional.
            HasKey(x => new { x.SpracheId, x.Sortierung, x.ArtikelId, x.Name, x.DatenTyp, x.FeldTypId, x.ShopId });

            Property(x => x.ArtikelAttributId).HasColumnName("kArtikelAttribut").IsOptional().HasColumnType("int");
            Property(x => x.SpracheId).HasColumnName("kSprache").IsRequired().HasColumnType("int");
            Property(x => x.Sortierung).HasColumnName("nSortierung").IsRequired().HasColumnType("int");
            Property(x => x.ArtikelId).HasColumnName("kArtikel").IsRequired().HasColumnType("int");
            Property(x => x.Name).HasColumnName("cName").IsRequired().HasColumnType("nvarchar").HasMaxLength(255);
            Property(x => x.WertVarchar).HasColumnName("cWertVarchar").IsOptional().HasColumnType("nvarchar");
            Property(x => x.WertInt).HasColumnName("nWertInt").IsOptional().HasColumnType("int");
            // Precision 25 with scale 13 allows 12 digits before the decimal point and 13 after
            // it.
            Property(x => x.WertDecimal).HasColumnName("fWertDecimal").IsOptional().HasColumnType("decimal").HasPrecision(25, 13);
            Property(x => x.WertDateTime).HasColumnName("dWertDateTime").IsOptional().HasColumnType("datetime");
            Property(x => x.DatenTyp).HasColumnName("nDatenTyp").IsRequired().HasColumnType("tinyint");
            Property(x => x.FeldTypId).HasColumnName("kFeldTyp").IsRequired().HasColumnType("int");
            Property(x => x.ShopId).HasColumnName("kShop").IsRequired().HasColumnType("int");
        }
    }
}
