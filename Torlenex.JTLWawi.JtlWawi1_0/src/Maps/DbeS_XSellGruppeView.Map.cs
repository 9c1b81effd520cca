/*
 * Configures how Entity Framework maps DbeS_XSellGruppeView onto the vXSellGruppe object in a
 * chosen schema, DbeS by default. The constructor sets the object name, a two-column key, and the
 * column name, type and size of each of the four properties.
 */
using System.ComponentModel.DataAnnotations;
using System.Data.Entity;
using System.Data.Entity.ModelConfiguration;
using System.ComponentModel.DataAnnotations.Schema;
using System.Linq.Expressions;

using CodeFirstStoreFunctions;
using Torlenex.JTLWawi.JtlWawi1_0.Entities;

namespace Torlenex.JTLWawi.JtlWawi1_0.Maps
{
    public class DbeS_XSellGruppeViewConfiguration : EntityTypeConfiguration<DbeS_XSellGruppeView>
    {
        public DbeS_XSellGruppeViewConfiguration()
            : this("DbeS")
        {
        }

        public DbeS_XSellGruppeViewConfiguration(string schema)
        {
            ToTable(schema + ".vXSellGruppe");
            // Rows are identified by group and SpracheId together, so one XSellGruppeId may appear
            // once for each SpracheId.
            HasKey(x => new { x.XSellGruppeId, x.SpracheId});

            // Properties
            Property(x => x.XSellGruppeId)
                .HasColumnName(@"kXSellGruppe")
                .IsRequired()
                .HasColumnType("int");

            Property(x => x.SpracheId)
                .HasColumnName(@"kSprache")
                .IsRequired()
                .HasColumnType("int");

            Property(x => x.Name)
                .HasColumnName(@"cName")
                .IsOptional()
                .HasColumnType("nvarchar")
                .HasMaxLength(255);

            Property(x => x.Beschreibung)
                .HasColumnName(@"cBeschreibung")
                .IsOptional()
                .HasColumnType("nvarchar")
                .HasMaxLength(255);
        }
    }
}
