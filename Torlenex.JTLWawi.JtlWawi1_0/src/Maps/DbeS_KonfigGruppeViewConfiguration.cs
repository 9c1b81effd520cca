/*
 * Maps an entity onto the configuration group view, which holds group limits, type, sort order,
 * comment and shop. The schema defaults to "DbeS" unless another is passed in.
 */
#pragma warning disable CS1591

namespace Torlenex.JTLWawi.JtlWawi1_0.Maps
{
    public class DbeS_KonfigGruppeViewConfiguration : System.Data.Entity.ModelConfiguration.EntityTypeConfiguration<JtlWawi1_0.Entities.DbeS_KonfigGruppeView>
    {
        public DbeS_KonfigGruppeViewConfiguration()
            : this("DbeS")
        {
        }

        public DbeS_KonfigGruppeViewConfiguration(string schema)
        {
            ToTable(schema + ".vKonfigGruppe");
            // The bit flag is part of the key, so a group id that appears with both nDeleted 0 and
            // nDeleted 1 loads as two separate entities rather than one.
            HasKey(x => new { x.KonfiggruppeId, x.Deleted });

            Property(x => x.KonfiggruppeId).HasColumnName(@"kKonfiggruppe").IsRequired().HasColumnType("int");
            Property(x => x.Min).HasColumnName(@"nMin").IsOptional().HasColumnType("int");
            Property(x => x.Max).HasColumnName(@"nMax").IsOptional().HasColumnType("int");
            Property(x => x.Typ).HasColumnName(@"nTyp").IsOptional().HasColumnType("int");
            Property(x => x.Sort).HasColumnName(@"nSort").IsOptional().HasColumnType("int");
            Property(x => x.Kommentar).HasColumnName(@"cKommentar").IsOptional().HasColumnType("nvarchar").HasMaxLength(255);
            // Unlike in the language view, kShop is nullable here and is not part of the key.
            Property(x => x.ShopId).HasColumnName(@"kShop").IsOptional().HasColumnType("int");
            Property(x => x.Deleted).HasColumnName(@"nDeleted").IsRequired().HasColumnType("bit");
        }
    }
}
