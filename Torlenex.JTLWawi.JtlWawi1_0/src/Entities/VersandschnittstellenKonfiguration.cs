/*
 * Holds one string Key and one string Value for a VersandArtId, plus Rowversion as raw bytes.
 * Nothing here limits which keys appear.
 */
namespace Torlenex.JTLWawi.JtlWawi1_0.Entities
{
    public class VersandschnittstellenKonfiguration:Torlenex.JTLWawi.JtlWawi1_0.Ef.EfBaseEntity
    {
        public int VersandArtId { get; set; }
        public string Key { get; set; }
        public string Value { get; set; }
        public byte[] Rowversion { get; set; }
    }
}
