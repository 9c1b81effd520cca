/*
 * Maps DbeS_WaehrungView onto vWaehrung in the given schema, DbeS by default, for Entity Framework
 * 6. The mapping covers WaehrungId, two name columns, Iso, Faktor, two tinyint flags, two
 * single-character separator columns and ShopId. Four required columns form the key, so a row is
 * identified by id, Iso, Faktor and ShopId together.
 */
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using System.Data.Entity;
using System.Data.Entity.ModelConfiguration;
using Torlenex.JTLWawi.JtlWawi1_0.Entities;

namespace Torlenex.JTLWawi.JtlWawi1_0.Maps
{
    public class DbeS_WaehrungViewConfiguration: EntityTypeConfiguration<DbeS_WaehrungView>
    {
        public DbeS_WaehrungViewConfiguration() : this("DbeS") {}

        public DbeS_WaehrungViewConfiguration(string schema) 
        {
            this.ToTable(schema + ".vWaehrung");
            // Because of this key, the same WaehrungId can appear once for each combination of
            // Iso, Faktor and ShopId.
            this.HasKey(x => new { x.WaehrungId, x.Iso, x.Faktor, x.ShopId });

            this.Property(x => x.WaehrungId).HasColumnName(@"kWaehrung").IsRequired().HasColumnType("int");
            this.Property(x => x.Name).HasColumnName(@"cName").IsOptional().HasColumnType("nvarchar").HasMaxLength(20);
            this.Property(x => x.Iso).HasColumnName(@"cISO").IsRequired().HasColumnType("nvarchar").HasMaxLength(20);
            this.Property(x => x.NameHtml).HasColumnName(@"cNameHTML").IsOptional().HasColumnType("nvarchar").HasMaxLength(255);
            // Allows 25 digits with 13 after the point, so the largest value is
            // 999999999999.9999999999999.
            this.Property(x => x.Faktor).HasColumnName(@"fFaktor").IsRequired().HasColumnType("decimal").HasPrecision(25,13);
            this.Property(x => x.Standard).HasColumnName(@"nStandard").IsOptional().HasColumnType("tinyint");
            this.Property(x => x.VorBetrag).HasColumnName(@"nVorBetrag").IsOptional().HasColumnType("tinyint");
            // Fixed-length, non-Unicode char of length 1, holding exactly one character. The next
            // line maps the thousands separator column the same way.
            this.Property(x => x.TrennzeichenCent).HasColumnName(@"cTrennzeichenCent").IsOptional().IsFixedLength().IsUnicode(false).HasColumnType("char").HasMaxLength(1);
            this.Property(x => x.TrennzeichenTausend).HasColumnName(@"cTrennzeichenTausend").IsOptional().IsFixedLength().IsUnicode(false).HasColumnType("char").HasMaxLength(1);
            this.Property(x => x.ShopId).HasColumnName(@"kShop").IsRequired().HasColumnType("int");
        }
    }
}
