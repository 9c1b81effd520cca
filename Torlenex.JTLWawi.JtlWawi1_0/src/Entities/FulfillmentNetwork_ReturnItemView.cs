/*
 * Exposes one return position from a view that combines the return, its article, both quantities,
 * reason and condition comments and the outbound and return ids, so a single row carries
 * everything about a returned item.
 */
using Torlenex.JTLWawi.JtlWawi1_0.Ef;
using Torlenex.JTLWawi.Modell;

namespace Torlenex.JTLWawi.JtlWawi1_0.Entities
{
    public class FulfillmentNetwork_ReturnItemView : EfBaseEntity
    {

        public int RmRetourePosId { get; set; } // RmRetourePosId
        public int RmRetoureId { get; set; } // RmRetoureId
        public int ArtikelPk { get; set; } // ArtikelPk
        public string Jfsku { get; set; } // jfsku (length: 20)
        /// <summary>
        /// WawiQuantity is always present while ApiQuantity is decimal? and may be null;
        /// ApiQuantity != WawiQuantity is true when ApiQuantity is null, for example null against
        /// 2.
        /// </summary>
        public decimal WawiQuantity { get; set; } // wawiQuantity
        public decimal? ApiQuantity { get; set; } // apiQuantity
        public string OutboundId { get; set; } // outboundId (length: 500)
        public string OutboundItemId { get; set; } // outboundItemId (length: 500)
        public string GrundKommentar { get; set; } // GrundKommentar (length: 500)
        public string ZustandKommentar { get; set; } // ZustandKommentar (length: 500)
        public string ReturnItemId { get; set; } // returnItemId (length: 250)
        public string ReturnId { get; set; } // returnId (length: 10)
        public byte StatusTyp { get; set; } // StatusTyp
        /// <summary>
        /// LieferscheinPosPk and ZustandPk are nullable while GrundPk is not, so every row carries
        /// a reason key.
        /// </summary>
        public int? LieferscheinPosPk { get; set; } // LieferscheinPosPk
        public int GrundPk { get; set; } // GrundPk
        public int? ZustandPk { get; set; } // ZustandPk
        public string ArtikelNummer { get; set; } // ArtikelNummer (length: 20)
        public string Artikelname { get; set; } // Artikelname (length: 255)

        public FulfillmentNetwork_ReturnItemView()
        {
        }
    }
}
