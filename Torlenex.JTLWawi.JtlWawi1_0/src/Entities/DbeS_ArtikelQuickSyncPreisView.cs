/*
 * Holds one row with an article's net standard price in a shop, as a non-nullable decimal, for a
 * quick price sync.
 */
using System.Data.Linq;
using AutoMapper;
using Catel;
using Torlenex.JTLWawi.JtlWawi1_0.Ef;
using System.Data.SqlClient;


namespace Torlenex.JTLWawi.JtlWawi1_0.Entities
{
    public class DbeS_ArtikelQuickSyncPreisView : EfBaseEntity
    {
    
        public int ArtikelId { get; set; }
        public decimal StandardpreisNetto { get; set; }
        public int ShopId { get; set; }

        public DbeS_ArtikelQuickSyncPreisView() {
        }
    }
}
