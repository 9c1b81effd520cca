/*
 * Plain pair of nullable keys, kShop and kPlattform, with no base class; either may be null.
 */
namespace Torlenex.JTLWawi.JtlWawi1_0.Entities
{
    using System;
    using System.ComponentModel.DataAnnotations;
    using Torlenex.JTLWawi.JtlWawi1_0.Ef;
    
    public class IfGetPlattformsForItemReturnModel
    {
        public System.Nullable<int> kShop { get; set; }

        public System.Nullable<int> kPlattform { get; set; }

    }
}
