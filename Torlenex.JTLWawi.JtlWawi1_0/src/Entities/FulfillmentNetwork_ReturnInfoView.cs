/*
 * Carries one row of a return summary view that links a return to its customer, its company, an
 * optional order and an optional warehouse, together with the string ids used on the fulfillment
 * side.
 */
using Torlenex.JTLWawi.JtlWawi1_0.Ef;
using Torlenex.JTLWawi.Modell;

namespace Torlenex.JTLWawi.JtlWawi1_0.Entities
{
    public class FulfillmentNetwork_ReturnInfoView : EfBaseEntity
    {

        public int RmRetoureId { get; set; } // RmRetoureId
        public int KundeId { get; set; } // KundeId
        /// <summary>
        /// BestellungId and WarenlagerId are int? and are null whenever the view gives no value for
        /// them.
        /// </summary>
        public int? BestellungId { get; set; } // BestellungId
        public int FirmaId { get; set; } // FirmaId
        public string ReturnId { get; set; } // returnId (length: 10)
        public byte StatusTyp { get; set; } // StatusTyp
        public int? WarenlagerId { get; set; } // WarenlagerId
        public string FfnWarehouseId { get; set; } // ffnWarehouseId (length: 32)
        public string MerchantId { get; set; } // merchantId (length: 10)

        public FulfillmentNetwork_ReturnInfoView()
        {
        }
    }
}
