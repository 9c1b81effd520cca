/*
 * Maps DbeS_ShopKundengruppeView onto the vShopKundengruppe view for Entity Framework 6 and gives
 * the view the composite key it lacks.
 */
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using System.Data.Entity.ModelConfiguration;
using Torlenex.JTLWawi.JtlWawi1_0.Entities;

namespace Torlenex.JTLWawi.JtlWawi1_0.Maps
{
    public class DbeS_ShopKundengruppeViewConfiguration : EntityTypeConfiguration<DbeS_ShopKundengruppeView>
    {
        public DbeS_ShopKundengruppeViewConfiguration()
            : this("DbeS")
        {
        }
    
        public DbeS_ShopKundengruppeViewConfiguration(string schema) 
        {
			ToTable(schema + ".vShopKundengruppe");
			// Each (kShop, kKundenGruppe) pair is one entity; Find takes ShopId first, then
			// KundenGruppeId.
			HasKey(x => new {x.ShopId, x.KundenGruppeId});

            Property(x => x.ShopId).HasColumnName(@"kShop").IsRequired().HasColumnType("int");
            Property(x => x.KundenGruppeId).HasColumnName(@"kKundenGruppe").IsRequired().HasColumnType("int");
            // Optional tinyint, so rows with a NULL nStandard load as null.
            Property(x => x.Standard).HasColumnName(@"nStandard").IsOptional().HasColumnType("tinyint");
		}
    }
}
