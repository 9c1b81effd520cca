/*
 * Maps DbeS_XSellGruppeView onto the vXSellGruppe view for Entity Framework; the default
 * constructor supplies schema DbeS to the schema constructor, which builds the name, giving
 * DbeS.vXSellGruppe.
 */
using Torlenex.JTLWawi.JtlWawi1_0.Entities;

namespace Torlenex.JTLWawi.JtlWawi1_0.Maps
{
    /// <summary>
    /// Mapping für Tabelle vXSellGruppe
    /// </summary>
    public class DbeS_XSellGruppeViewConfiguration : System.Data.Entity.ModelConfiguration.EntityTypeConfiguration<DbeS_XSellGruppeView>
    {
        public DbeS_XSellGruppeViewConfiguration()
            : this("DbeS")
        {
        }

        public DbeS_XSellGruppeViewConfiguration(string schema)
        {
            ToTable(schema + ".vXSellGruppe");
            // Group id and language id form the key, so the same group can appear once per
            // language with its own name and description.
            HasKey(x => new{ x.XSellGruppeId, x.SpracheId});

            Property(x => x.XSellGruppeId).HasColumnName("kXSellGruppe").IsRequired().HasColumnType("int");
            Property(x => x.SpracheId).HasColumnName("kSprache").IsRequired().HasColumnType("int");
            Property(x => x.Name).HasColumnName("cName").IsOptional().HasColumnType("nvarchar").HasMaxLength(255);
            Property(x => x.Beschreibung).HasColumnName("cBeschreibung").IsOptional().HasColumnType("nvarchar").HasMaxLength(255);
        }
    }
}
