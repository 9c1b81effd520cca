/*
 * Plain row shape pairing kMassEinheit with a name. kTargetLanguage may be null, while
 * kActualLanguage always holds an int.
 */
namespace Torlenex.JTLWawi.JtlWawi1_0.Entities
{
    using System;
    using System.ComponentModel.DataAnnotations;
    using Torlenex.JTLWawi.JtlWawi1_0.Ef;
    
    public class IfMeasurementUnitDescriptionsReturnModel
    {
        public int kMassEinheit { get; set; }

        public System.Nullable<int> kTargetLanguage { get; set; }

        public int kActualLanguage { get; set; }

        public string cMeasurementUnitName { get; set; }

    }
}
