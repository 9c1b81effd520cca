/*
 * Entity with a Dateityp string and a Rowversion byte array.
 */
using Torlenex.JTLWawi.JtlWawi1_0.Ef;

namespace Torlenex.JTLWawi.JtlWawi1_0.Entities
{
    public class DateitypCls : EfBaseEntity
    {
        public string Dateityp { get; set; }

        public byte[] Rowversion { get; set; }
    }
}
