/*
 * Plain result shape with a net price and a discount, each nullable so either can be absent.
 */
namespace Torlenex.JTLWawi.JtlWawi1_0.Entities
{
    using System;
    using System.ComponentModel.DataAnnotations;
    using Torlenex.JTLWawi.JtlWawi1_0.Ef;
    
    public class IfGetNetPriceReturnModel
    {
        public System.Nullable<decimal> dNettoPreis { get; set; }

        public System.Nullable<decimal> dRabatt { get; set; }

    }
}
