/*
 * Holds one media-server file record as plain properties with no logic. It serves both as an
 * entity and as the model's media-server file through the interface it implements.
 */
#pragma warning disable 1591

namespace Torlenex.JTLWawi.JtlWawi1_0.Entities
{
    /// <summary>
    /// Dateien
    /// </summary>
    public class MediaServerFile : JTLWawi.JtlWawi1_0.Ef.EfBaseEntity, JTLWawi.Modell.ProductAssets.IMediaServerFile
    {
        [JtlPkGeneratedAttribute("tMedienFile")]
        public int MedienFileId { get; set; }

        public int MedienDirId { get; set; }

        public string Name { get; set; }

        /// <summary>
        /// Nullable, so a file may carry no size, and Time below is optional as well.
        /// </summary>
        public int? Size { get; set; }

        public System.DateTime? Time { get; set; }

        public bool Del { get; set; }

        public int ShopId { get; set; }

        public byte[] Rowversion { get; set; }
    }
}
#pragma warning restore 1591
