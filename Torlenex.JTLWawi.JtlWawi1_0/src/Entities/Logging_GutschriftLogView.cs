/*
 * Row shape for reading credit-note logs. It repeats the stored log fields and places text forms
 * beside the raw codes, and it adds an optional LogAbstand distance and a PruefStatus string.
 */
using System;
using Torlenex.JTLWawi.JtlWawi1_0.Ef;

namespace Torlenex.JTLWawi.JtlWawi1_0.Entities
{
    public class Logging_GutschriftLogView : EfBaseEntity
    {
        public int GutschriftLogId { get; set; }
        public System.DateTime ErstelltUtc { get; set; } // ErstelltUtc
        /// <summary>
        /// LogTyp1 holds the numeric log type, while LogTyp below carries the same kind of value as
        /// text.
        /// </summary>
        public byte LogTyp1 { get; set; } // LogTyp1
        public string LogTyp { get; set; } // LogTyp (length: 50)
        public int GutschriftId { get; set; }
        public string GutschriftNr { get; set; }
        /// <summary>
        /// GutschriftType1 is the optional byte code, and GutschriftType is its string form.
        /// </summary>
        public byte? GutschriftType1 { get; set; }
        public string GutschriftType { get; set; }
        public string AppName { get; set; } // AppName (length: 50)
        /// <summary>
        /// Xml1 is a string of at most 1156 characters, while Xml keeps the full content as bytes.
        /// </summary>
        public string Xml1 { get; set; } // Xml1 (length: 1156)
        public byte[] Xml { get; set; } // Xml
        public byte[] RowVersion { get; set; } // RowVersion (Length: 8)
        public byte[] LastRowVersion { get; set; } // LastRowVersion (Length: 8)
        public long? LogAbstand { get; set; } // LogAbstand
        public string PruefStatus { get; set; } // PruefStatus (length: 8)
    }

}
