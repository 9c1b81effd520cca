/*
 * Entity Framework row class for a file on the media server. It points at its directory through
 * MedienDirId and records name, optional size and time, a delete flag, shop id and row version.
 * IMediaServerFile is met by these auto-properties.
 */
using System;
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
    public class MediaServerFile : EfBaseEntity, IMediaServerFile
    {
        
        /// <summary>
        /// The key attribute names the table tMedienFile.
        /// </summary>
        [JtlPkGeneratedAttribute(tableName: @"tMedienFile")]
        public int MedienFileId { get; set; }
        public int MedienDirId { get; set; }
        public string Name { get; set; }
        /// <summary>
        /// Size and Time are nullable, so a file row may lack either value.
        /// </summary>
        public int? Size { get; set; }
        public DateTime? Time { get; set; }
        public bool Del { get; set; }
        public int ShopId { get; set; }
        public byte[] Rowversion { get; set; }
    }
}
