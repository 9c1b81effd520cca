/*
 * Maps DbeS_KategorieAttributEinsprachigView to a view for Entity Framework, with a five-part key
 * and the default schema "DbeS". Its columns hold a value in several typed forms next to a
 * DatenTyp column.
 */
using System.Data.Entity.ModelConfiguration;
using Torlenex.JTLWawi.JtlWawi1_0.Entities;

namespace Torlenex.JTLWawi.JtlWawi1_0.Maps
{
    public class DbeS_KategorieAttributEinsprachigViewConfiguration : EntityTypeConfiguration<DbeS_KategorieAttributEinsprachigView>
    {
        public DbeS_KategorieAttributEinsprachigViewConfiguration()
            : this("DbeS")
        {
        }
 
        public DbeS_KategorieAttributEinsprachigViewConfiguration(string schema)
        {
            ToTable(schema + ".vKategorieAttributEinsprachig");
            // The key uses required columns only. KategorieAttributId and KategorieId are optional
            // and are left out, so rows that agree on language, sort order, name, data type and
            // shop are tracked as one entity.
            HasKey(x => new { x.SpracheId, x.Sortierung, x.Name, x.DatenTyp, x.ShopId});

            Property(x => x.KategorieAttributId).HasColumnName("kKategorieAttribut").IsOptional().HasColumnType("int");
            Property(x => x.SpracheId).HasColumnName("kSprache").IsRequired().HasColumnType("int");
            Property(x => x.Sortierung).HasColumnName("nSortierung").IsRequired().HasColumnType("int");
            Property(x => x.KategorieId).HasColumnName("kKategorie").IsOptional().HasColumnType("int");
            Property(x => x.Name).HasColumnName("cName").IsRequired().HasColumnType("nvarchar").HasMaxLength(255);
            Property(x => x.WertVarchar).HasColumnName("cWertVarchar").IsOptional().HasColumnType("nvarchar");
            Property(x => x.WertInt).HasColumnName("nWertInt").IsOptional().HasColumnType("int");
            // Precision 25 with scale 13 allows 12 digits before the decimal point and 13 after
            // it.
            Property(x => x.WertDecimal).HasColumnName("fWertDecimal").IsOptional().HasPrecision(25, 13).HasColumnType("decimal");
            Property(x => x.WertDateTime).HasColumnName("dWertDateTime").IsOptional().HasColumnType("datetime");
            Property(x => x.DatenTyp).HasColumnName("nDatenTyp").IsRequired().HasColumnType("tinyint");
            Property(x => x.ShopId).HasColumnName("kShop").IsRequired().HasColumnType("int");
        }
    }
}
