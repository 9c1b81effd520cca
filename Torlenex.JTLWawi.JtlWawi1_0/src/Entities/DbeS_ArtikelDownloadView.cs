/*
 * Carries one row linking a download to an article and a shop with a sort position, held as four
 * plain integer properties on an EfBaseEntity subclass.
 */
using System.Data.Linq;
using AutoMapper;
using Catel;
using Torlenex.JTLWawi.JtlWawi1_0.Ef;
using System.Data.SqlClient;


namespace Torlenex.JTLWawi.JtlWawi1_0.Entities
{
    public class DbeS_ArtikelDownloadView : EfBaseEntity
    {
    
        public int DownloadId { get; set; }
        public int ArtikelId { get; set; }
        public int ShopId { get; set; }
        public int Sort { get; set; }

        public DbeS_ArtikelDownloadView() {
        }
    }
}
