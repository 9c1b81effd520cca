/*
 * Stores one offer error per SKU, platform and user, with an error code, a byte error type, the
 * error text and when it was created.
 */
using System;
using Torlenex.JTLWawi.JtlWawi1_0.Ef;

namespace Torlenex.JTLWawi.JtlWawi1_0.Entities
{
    public partial class Amazon_AmazonAngebotFehler : EfBaseEntity
    {
        public int AmazonAngebotFehlerId { get; set; }
        public System.String Sku { get; set; }
        public System.Int32 Plattform { get; set; }
        public System.Int32 UserId { get; set; }
        public System.String FehlerCode { get; set; }
        public System.Byte FehlerTyp { get; set; }
        public System.String FehlerText { get; set; }
        public System.DateTime Erstellt { get; set; }
    }
}
