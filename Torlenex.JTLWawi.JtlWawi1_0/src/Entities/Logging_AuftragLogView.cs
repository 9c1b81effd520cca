using System;
using Torlenex.JTLWawi.JtlWawi1_0.Ef;

namespace Torlenex.JTLWawi.JtlWawi1_0.Entities
{
    /// <summary>
    /// Read model of the order log view; numbered columns hold raw values, the unnumbered ones
    /// their text.
    /// </summary>
    public class Logging_AuftragLogView : EfBaseEntity
    {
        public int AuftragLogId { get; set; } // AuftragLogID (Primary key)
        public System.DateTime ErstelltUtc { get; set; } // ErstelltUtc
        public byte LogTyp1 { get; set; } // LogTyp1
        public string LogTyp { get; set; } // LogTyp (length: 50)
        public int AuftragId { get; set; } // AuftragID
        public string AuftragsNr { get; set; } // AuftragsNr (length: 16)
        public byte? AuftragType1 { get; set; } // AuftragType1
        public string AuftragType { get; set; } // AuftragType (length: 20)
        public string AppName { get; set; } // AppName (length: 50)
        /// <summary>
        /// Text form of the XML, limited to 1156 characters; use Xml for the full content.
        /// </summary>
        public string Xml1 { get; set; } // Xml1 (length: 1156)
        public byte[] Xml { get; set; } // Xml
        public byte[] RowVersion { get; set; } // RowVersion (Length: 8)
        public byte[] LastRowVersion { get; set; } // LastRowVersion (Length: 8)
        public long? LogAbstand { get; set; } // LogAbstand
        public string PruefStatus { get; set; } // PruefStatus (length: 8)
    }

}
