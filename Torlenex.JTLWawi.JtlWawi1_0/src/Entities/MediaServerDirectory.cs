/*
 * Holds one media server directory with its name, parent, deleted flag and shop.
 */
using Torlenex.JTLWawi.JtlWawi1_0.Ef;
using Torlenex.JTLWawi.Modell.ProductAssets;

namespace Torlenex.JTLWawi.JtlWawi1_0.Entities
{
    public class MediaServerDirectory : EfBaseEntity, IMediaServerDirectory
    {
        /// <summary>
        /// The key carries JtlPkGenerated with the table name tMedienDir.
        /// </summary>
        [JtlPkGenerated("tMedienDir")]
        public int MedienDirId { get; set; }
        public string Name { get; set; }
        /// <summary>
        /// A null ParentDirId means the directory has no parent.
        /// </summary>
        public int? ParentDirId { get; set; }
        public bool Del { get; set; }
        public int ShopId { get; set; }
        public byte[] Rowversion { get; set; }

        public MediaServerDirectory()
        {
        }
    }
}
