/*
 * Holds one row of a view that pairs a stock reference key with arentJfsku, arentCondition,
 * hildProduct, rtNr and hildFfnCondition; the property names keep the spelling of the view's
 * columns.
 */
using Torlenex.JTLWawi.JtlWawi1_0.Ef;
using Torlenex.JTLWawi.Modell;

namespace Torlenex.JTLWawi.JtlWawi1_0.Entities
{
    public class FulfillmentNetwork_UnkownConditionProductsView : EfBaseEntity
    {

        public int StockRefPk { get; set; } // StockRefPk
        public string arentJfsku { get; set; } // arentJfsku (length: 20)
        /// <summary>
        /// arentCondition is byte? and may be null, while hildFfnCondition is a required int.
        /// </summary>
        public byte? arentCondition { get; set; } // arentCondition
        public int hildProduct { get; set; } // hildProduct
        public string rtNr { get; set; } // rtNr (length: 20)
        public int hildFfnCondition { get; set; } // hildFfnCondition

        public FulfillmentNetwork_UnkownConditionProductsView()
        {
        }
    }
}
