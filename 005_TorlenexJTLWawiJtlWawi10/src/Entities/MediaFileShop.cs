/*
 * Entity Framework row class that links a media file id to a shop id and carries two booleans and
 * a row version. It derives from EfBaseEntity and implements IMediaFileShop through these public
 * auto-properties alone.
 */
using System.ComponentModel.DataAnnotations.Schema;
using System.Data.Entity;
using Torlenex.JTLWawi.Features;
using Torlenex.JTLWawi.JtlWawi1_0;
using Torlenex.JTLWawi.JtlWawi1_0.Ef;
using Torlenex.JTLWawi.JtlWawi1_0.Storage;
using Torlenex.JTLWawi.Mocks;
using Torlenex.JTLWawi.Modell;
using Torlenex.JTLWawi.Modell.ProductAssets;
using Torlenex.JTLWawi.Modell.V100000;
using Torlenex.JTLWawi.Modell.V100010;
using Torlenex.JTLWawi.Modell.V100090;
using Torlenex.JTLWawi.Modell.V100110;
using Torlenex.JTLWawi.Modell.V101000.OrderManagement;

namespace Torlenex.JTLWawi.JtlWawi1_0.Entities
{
    public class MediaFileShop : EfBaseEntity, IMediaFileShop
    {
        public int MedienDateiId { get; set; }
        public int ShopId { get; set; }
        public bool Inet { get; set; }
        public bool DelInet { get; set; }
        public byte[] Rowversion { get; set; }
    }
}
