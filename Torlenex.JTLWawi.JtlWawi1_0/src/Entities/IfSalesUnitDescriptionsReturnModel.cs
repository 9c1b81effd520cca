/*
 * Plain row shape pairing kEinheit with cSalesUnitName. The target language key is nullable; the
 * actual language key is not.
 */
namespace Torlenex.JTLWawi.JtlWawi1_0.Entities
{
    using System;
    using System.ComponentModel.DataAnnotations;
    using Torlenex.JTLWawi.JtlWawi1_0.Ef;
    
    public class IfSalesUnitDescriptionsReturnModel
    {
        public int kEinheit { get; set; }

        public System.Nullable<int> kTargetLanguageKey { get; set; }

        public int kActualLanguageKey { get; set; }

        public string cSalesUnitName { get; set; }

    }
}
