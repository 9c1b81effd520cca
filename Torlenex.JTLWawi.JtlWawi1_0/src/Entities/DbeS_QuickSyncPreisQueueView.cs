/*
 * Represents one price queue entry with exactly the same properties and types as
 * DbeS_QuickSyncBestandQueueView and DbeS_QuickSyncQueueView.
 */
namespace Torlenex.JTLWawi.JtlWawi1_0.Entities
{
    using System.ComponentModel.DataAnnotations;
    using Torlenex.JTLWawi.JtlWawi1_0.Ef;

    public class DbeS_QuickSyncPreisQueueView : EfBaseEntity
    {
        public int ArtikelId { get; set; }

        public int ShopId { get; set; }

        public string Inet { get; set; }

        public string DelInet { get; set; }

        public int Aktion { get; set; }

        public byte? InBearbeitung { get; set; }
    }
}
