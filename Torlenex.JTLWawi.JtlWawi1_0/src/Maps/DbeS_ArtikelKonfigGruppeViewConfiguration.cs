/*
 * Maps the configuration-group view entity to a database view under a schema that defaults to
 * DbeS, with three required integer columns. All three, including the sort position, form the key,
 * so the same group and article at two sort positions are read as two entities.
 */
using System.Data.Entity.ModelConfiguration;
using Torlenex.JTLWawi.JtlWawi1_0.Entities;

namespace Torlenex.JTLWawi.JtlWawi1_0.Maps
{
    // vArtikelKonfigGruppe
    public class DbeS_ArtikelKonfigGruppeViewConfiguration : EntityTypeConfiguration<DbeS_ArtikelKonfigGruppeView>
    {
        public DbeS_ArtikelKonfigGruppeViewConfiguration()
            : this("DbeS")
        {
        }

        public DbeS_ArtikelKonfigGruppeViewConfiguration(string schema)
        {
            ToTable(schema + ".vArtikelKonfigGruppe");
            HasKey(x => new { x.KonfiggruppeId, x.ArtikelId, x.Sort });

            // Properties
            Property(x => x.KonfiggruppeId)
                  .IsRequired()
                .HasColumnType("int")
                .HasColumnName("kKonfiggruppe");
            Property(x => x.ArtikelId)
                  .IsRequired()
                .HasColumnType("int")
                .HasColumnName("kArtikel");
            Property(x => x.Sort)
                  .IsRequired()
                .HasColumnType("int")
                .HasColumnName("nSort");
        }
    }
}
