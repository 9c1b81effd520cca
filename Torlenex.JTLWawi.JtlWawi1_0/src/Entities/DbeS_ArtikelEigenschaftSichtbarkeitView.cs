/*
 * Holds one row of three integer ids, KundenGruppeId, EigenschaftId and ShopId, as a settable
 * property bag with an empty constructor.
 */
using System.Data.Linq;
using AutoMapper;
using Catel;
using Torlenex.JTLWawi.JtlWawi1_0.Ef;
using System.Data.SqlClient;


namespace Torlenex.JTLWawi.JtlWawi1_0.Entities
{
    public class DbeS_ArtikelEigenschaftSichtbarkeitView : EfBaseEntity
    {
    
        public int KundenGruppeId { get; set; }
        public int EigenschaftId { get; set; }
        public int ShopId { get; set; }

        public DbeS_ArtikelEigenschaftSichtbarkeitView() {
        }
    }
}
