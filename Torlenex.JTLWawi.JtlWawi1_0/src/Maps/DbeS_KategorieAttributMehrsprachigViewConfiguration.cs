/*
 * Maps the multilingual category attribute view to its entity with Entity Framework code-first
 * configuration, binding each property to a view column, SQL type and nullability. The schema name
 * is put in front of the view name, so the class serves any schema and uses "DbeS" by default.
 */
using System.Data.Entity.ModelConfiguration;

namespace Torlenex.JTLWawi.JtlWawi1_0.Maps
{
    using Torlenex.JTLWawi.JtlWawi1_0.Entities;

	public class DbeS_KategorieAttributMehrsprachigViewConfiguration : EntityTypeConfiguration<DbeS_KategorieAttributMehrsprachigView>
    {
        /// <summary>
        /// Chains to the schema constructor; with the default, the mapped name becomes
        /// "DbeS.vKategorieAttributMehrsprachig".
        /// </summary>
        public DbeS_KategorieAttributMehrsprachigViewConfiguration() : this("DbeS") { }

        public DbeS_KategorieAttributMehrsprachigViewConfiguration(string schema)
        {
            ToTable(schema + ".vKategorieAttributMehrsprachig");
            // The composite key spans seven columns, including name and data type, so rows that
            // match in all seven resolve to one tracked entity.
            HasKey(x => new {x.KategorieAttributId, x.SpracheId, x.Sortierung, x.KategorieId, x.Name, x.DatenTyp, x.ShopId});

            Property(x => x.KategorieAttributId).HasColumnName("kKategorieAttribut").IsRequired().HasColumnType("int");
            Property(x => x.SpracheId).HasColumnName("kSprache").IsRequired().HasColumnType("int");
            Property(x => x.Sortierung).HasColumnName("nSortierung").IsRequired().HasColumnType("int");
            Property(x => x.KategorieId).HasColumnName("kKategorie").IsRequired().HasColumnType("int");
            Property(x => x.Name).HasColumnName("cName").IsRequired().HasColumnType("nvarchar").HasMaxLength(255);
            // Each of the four value columns is optional and may come back null.
            Property(x => x.WertVarchar).HasColumnName("cWertVarchar").IsOptional().HasColumnType("nvarchar");
            Property(x => x.WertInt).HasColumnName("nWertInt").IsOptional().HasColumnType("int");
            Property(x => x.WertDecimal).HasColumnName("fWertDecimal").IsOptional().HasColumnType("decimal").HasPrecision(25, 13);
            Property(x => x.WertDateTime).HasColumnName("dWertDateTime").IsOptional().HasColumnType("datetime");
            Property(x => x.DatenTyp).HasColumnName("nDatenTyp").IsRequired().HasColumnType("tinyint");
            Property(x => x.Standard).HasColumnName("nStandard").IsOptional().HasColumnType("tinyint");
            Property(x => x.ShopId).HasColumnName("kShop").IsRequired().HasColumnType("int");
        }
    }
}
