/*
 * Holds account-related strings, a nullable byte Zahlung and a Rowversion. It has no int id
 * property.
 */
using Torlenex.JTLWawi.JtlWawi1_0.Ef;

namespace Torlenex.JTLWawi.JtlWawi1_0.Entities
{
    public class Dtau : EfBaseEntity
    {
        public string Name { get; set; }
        public string Zeile1 { get; set; }
        public string Zeile2 { get; set; }
        public byte? Zahlung { get; set; }
        public string KontoInhaber { get; set; }
        public string Blz { get; set; }
        public string KontoNr { get; set; }
        public byte[] Rowversion { get; set; }
    }
}
