/*
 * Links a VersandKonfigurationId to a ZustandId, with Rowversion held as raw bytes and no logic.
 */
namespace Torlenex.JTLWawi.JtlWawi1_0.Entities
{
    public class VersandKonfigurationArtikelZustand:Torlenex.JTLWawi.JtlWawi1_0.Ef.EfBaseEntity
    {
        public int VersandKonfigurationId { get; set; }
        public int ZustandId { get; set; }
        public byte[] Rowversion { get; set; }
    }
}
