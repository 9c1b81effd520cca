/*
 * Holds one row of three integer ids that pairs a property value with a KundengruppeId and a shop,
 * carrying no other data.
 */
using System.Data.Linq;
using AutoMapper;
using Catel;
using Torlenex.JTLWawi.JtlWawi1_0.Ef;
using System.Data.SqlClient;


namespace Torlenex.JTLWawi.JtlWawi1_0.Entities
{
    public class DbeS_ArtikelEigenschaftWertSichtbarkeitView : EfBaseEntity
    {
    
        public int KundengruppeId { get; set; }
        public int EigenschaftWertId { get; set; }
        public int ShopId { get; set; }

        public DbeS_ArtikelEigenschaftWertSichtbarkeitView() {
        }
    }
}
