/*
 * Represents one stock queue entry for an article in a shop, with an int Aktion and a nullable
 * InBearbeitung byte, shaped like the other QuickSync queue views.
 */
namespace Torlenex.JTLWawi.JtlWawi1_0.Entities
{
    using System.ComponentModel.DataAnnotations;
    using Torlenex.JTLWawi.JtlWawi1_0.Ef;

    public class DbeS_QuickSyncBestandQueueView : EfBaseEntity
    {
        public int ArtikelId { get; set; }

        public int ShopId { get; set; }

        public string Inet { get; set; }

        public string DelInet { get; set; }

        public int Aktion { get; set; }

        public byte? InBearbeitung { get; set; }
    }
}
