/*
 * Holds one AutomatikLager configuration for a warehouse id. It has a URL and a name of up to 255
 * characters each, an integer Typ, a row version and a byte AutostoreContentValuation setting.
 */
using System.Collections.Generic;

using Torlenex.JTLWawi.JtlWawi1_0.Ef;

namespace Torlenex.JTLWawi.JtlWawi1_0.Entities
{
    public class WMS_AutomatikLagerConfig : EfBaseEntity
    {
        public int AutomatikLagerConfigId { get; set; } // kAutomatikLagerConfig (Primary key)
        public int WarenlagerId { get; set; } // kWarenlager
        public string Url { get; set; } // cUrl (length: 255)
        public string Name { get; set; } // cName (length: 255)
        public int Typ { get; set; } // nTyp
        public byte[] Rowversion { get; set; } // bRowversion (length: 8)
        public byte AutostoreContentValuation { get; set; } // nAutostoreContentValuation
    }
}
