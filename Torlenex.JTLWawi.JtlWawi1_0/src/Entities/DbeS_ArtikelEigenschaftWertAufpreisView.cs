/*
 * Holds one row giving a net surcharge, the decimal AufpreisNetto, for a property value within a
 * KundengruppeId and a shop.
 */
using System.Data.Linq;
using AutoMapper;
using Catel;
using Torlenex.JTLWawi.JtlWawi1_0.Ef;
using System.Data.SqlClient;


namespace Torlenex.JTLWawi.JtlWawi1_0.Entities
{
    public class DbeS_ArtikelEigenschaftWertAufpreisView : EfBaseEntity
    {
    
        public int KundengruppeId { get; set; }
        public int EigenschaftWertId { get; set; }
        public decimal AufpreisNetto { get; set; }
        public int ShopId { get; set; }

        public DbeS_ArtikelEigenschaftWertAufpreisView() {
        }
    }
}
