/*
 * Entity Framework row class for a media server directory, holding a name, an optional parent
 * directory id, a delete flag, a shop id and a row version. It derives from EfBaseEntity and meets
 * IMediaServerDirectory with plain auto-properties.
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
    public class MediaServerDirectory : EfBaseEntity, IMediaServerDirectory
    {
        
        /// <summary>
        /// The key attribute names the table tMedienDir, which ties this key to that table.
        /// </summary>
        [JtlPkGeneratedAttribute(tableName: @"tMedienDir")]
        public int MedienDirId { get; set; }
        public string Name { get; set; }
        /// <summary>
        /// Nullable, so a directory row may carry no parent directory id at all.
        /// </summary>
        public int? ParentDirId { get; set; }
        public bool Del { get; set; }
        public int ShopId { get; set; }
        public byte[] Rowversion { get; set; }
    }
}
