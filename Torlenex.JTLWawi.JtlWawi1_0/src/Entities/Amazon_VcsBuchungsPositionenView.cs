using System.Collections.Generic;

using Torlenex.JTLWawi.JtlWawi1_0.Ef;

namespace Torlenex.JTLWawi.JtlWawi1_0.Entities
{
    public class Amazon_VcsBuchungsPositionenView : EfBaseEntity
    {
        public int UserId { get; set; } // kUser (Primary key)
        public string OrderId { get; set; } // cOrderId (length: 30)
        public string TransactionType { get; set; } // cTransactionType (length: 50)
        public string ShipmentId { get; set; } // cShipmentId (length: 30)
        public string Sku { get; set; } // cSKU (length: 100)
        public string Asin { get; set; } // cASIN (length: 30)
        public int Quantity { get; set; } // nQuantity (Primary key)
        public string WawiArtikelNr { get; set; } // cWawiArtikelNr (length: 100)
        public decimal ArtikelPreis { get; set; } // fArtikelPreis (Primary key)
        public decimal ArtikelSteuer { get; set; } // fArtikelSteuer (Primary key)
        public decimal VersandPreis { get; set; } // fVersandPreis (Primary key)
        public decimal VersandSteuer { get; set; } // fVersandSteuer (Primary key)
    }
}
