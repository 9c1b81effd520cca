/*
 * Stores a template with a string Datum, an int type, a comment and a name. It also holds Data and
 * Preview byte arrays together with their separate nullable size values.
 */
using Torlenex.JTLWawi.JtlWawi1_0.Ef;

namespace Torlenex.JTLWawi.JtlWawi1_0.Entities
{
    public class LlVorlage : EfBaseEntity
    {
        public int LlVorlageId { get; set; }
        public int? Typ { get; set; }
        public string Datum { get; set; }
        public string Kommentar { get; set; }
        public string Name { get; set; }
        public byte[] Data { get; set; }
        public int? Datasize { get; set; }
        /// <summary>
        /// Previewsize, like Datasize, is stored apart from its array; nothing here keeps it equal
        /// to the array length.
        /// </summary>
        public byte[] Preview { get; set; }
        public int? Previewsize { get; set; }
        public byte[] Rowversion { get; set; }
    }
}
