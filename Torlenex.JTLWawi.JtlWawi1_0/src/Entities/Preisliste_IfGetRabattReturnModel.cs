using System;
using System.Diagnostics.CodeAnalysis;
using Catel.Data;
using Torlenex.JTLWawi.JtlWawi1_0.Ef;

namespace Torlenex.JTLWawi.JtlWawi1_0.Entities
{
    /// <summary>
    /// Vom Typ: Kundengabe, wird auf Position.dRabatt abgebildet
    /// </summary>
    /// <returns>A Preisliste_IfGetRabattReturnModel object</returns>
    public class Preisliste_IfGetRabattReturnModel
    {
        /// <summary>
        /// Primärschlüssel der Tabelle tKundenArtikelRabatt
        /// </summary>
        public int kArtikel {get; set;} // KArtikel
        
        /// <summary>
        /// Wert der Position.dRabatt
        /// </summary>
        public System.Nullable<decimal> dRabatt {get; set;} // dRabatt (Precision: 38, Scale: 9)
    }
}
