using System.Collections.Generic;

using Torlenex.JTLWawi.JtlWawi1_0.Ef;

namespace Torlenex.JTLWawi.JtlWawi1_0.Entities
{
    public class WMS_MobileBenutzer : EfBaseEntity
    {
        public int MobileBenutzerId { get; set; } // kMobileBenutzer (Primary key)
        public string Name { get; set; } // cName (length: 255)
        public string UniqueId { get; set; } // cUniqueId (length: 255)
        public System.DateTime LetzteAktion { get; set; } // dLetzteAktion
        public string IpAddress { get; set; } // cIpAddress (length: 15)
        public int BenutzerId { get; set; } // kBenutzer
        public int WarenlagerId { get; set; } // kWarenlager
        public byte[] Rowversion { get; set; } // bRowversion (length: 8)
    }
}
