using System.Collections.Generic;

using Torlenex.JTLWawi.JtlWawi1_0.Ef;

namespace Torlenex.JTLWawi.JtlWawi1_0.Entities
{
    public class Amazon_VcsBestelldatumLandView : EfBaseEntity
    {
        public int BestelldatumLandId { get; set; } // kBestelldatumLand (Primary key)
        public int UserId { get; set; } // kUser (Primary key)
        public System.DateTime? BestellDatum { get; set; } // dBestellDatum
        public System.DateTime? VcsDatum { get; set; } // dVcsDatum
        public string ShipFromCountry { get; set; } // cShipFromCountry (Primary key) (length: 5)
    }
}
