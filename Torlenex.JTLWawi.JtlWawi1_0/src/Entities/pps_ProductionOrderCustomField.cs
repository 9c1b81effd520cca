using System;
using System.Diagnostics.CodeAnalysis;
using Catel.Data;
using Torlenex.JTLWawi.JtlWawi1_0.Ef;

namespace Torlenex.JTLWawi.JtlWawi1_0.Entities
{
    /// <summary>
    /// Erweiterungsfelder für den Produktionsauftrag. Aktuell unterstützte Feldtypen sind: Zeichenfolge, Ganzzahl und Nummer
    /// </summary>  
    public class pps_ProductionOrderCustomField : EfBaseEntity
    {
        /// <summary>
        /// Primärschlüssel der Tabelle
        /// </summary>
        public int ProductionOrderCustomFieldId { get; set; } // KProductionOrderCustomField (Primary key)

        /// <summary>
        /// Primärschlüssel der Tabelle tProductionOrder
        /// </summary>
        public int ProductionOrderId { get; set; } // kProductionOrder

        /// <summary>
        /// Eindeutige ID des verwendeten Attributs
        /// </summary>
        public int AttributId { get; set; } // kAttribut

        /// <summary>
        /// Attributfeld vom Typ varchar
        /// </summary>
        public string WertVarchar { get; set; } // WertVarchar (length: 1024)

        /// <summary>
        /// Attributfeld vom Typ int
        /// </summary>
        public System.Nullable<int> WertInt { get; set; } // WertInt

        /// <summary>
        /// Attributfeld vom Typ decimal
        /// </summary>
        public System.Nullable<decimal> WertDecimal { get; set; } // WertDecimal (Precision: 18, Scale: 4)

        /// <summary>
        /// Attributfeld vom Typ datetime
        /// </summary>
        public System.Nullable<System.DateTime> WertDateTime { get; set; } // WertDateTime

        /// <summary>
        /// Row version of the record, eight bytes as noted, kept for concurrency checks. Keep it as
        /// the value last read so an update is matched against an unchanged row. Only one of the
        /// Wert fields is expected to hold the value, chosen by the type of the attribute; the
        /// other Wert fields stay null.
        /// </summary>
        public byte[] Rowversion { get; set; } // Rowversion (length: 8)
    }

}
