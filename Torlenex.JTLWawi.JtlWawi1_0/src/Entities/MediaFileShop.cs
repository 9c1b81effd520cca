/*
 * Records a media file's state for one shop through the Inet and DelInet flags.
 */
using Torlenex.JTLWawi.JtlWawi1_0.Ef;
using Torlenex.JTLWawi.Modell.ProductAssets;

namespace Torlenex.JTLWawi.JtlWawi1_0.Entities
{
    public class MediaFileShop : EfBaseEntity, IMediaFileShop
    {
        public int MedienDateiId { get; set; }
        public int ShopId { get; set; }
        /// <summary>
        /// Both flags are non-nullable bools and start as false.
        /// </summary>
        public bool Inet { get; set; }
        public bool DelInet { get; set; }
        public byte[] Rowversion { get; set; }

        public MediaFileShop()
        {
        }
    }
}
