/*
 * Stores an error text with an optional session ID, three nullable numbers, three strings and two
 * nullable key references.
 */
using Torlenex.JTLWawi.JtlWawi1_0.Ef;

namespace Torlenex.JTLWawi.JtlWawi1_0.Entities
{
    public class Fehler : EfBaseEntity
    {
        public int FehlerId { get; set; } // FehlerID (Primary key)
        public int? SessionId { get; set; } // SessionID
        public string Text { get; set; } // cText
        /// <summary>
        /// The numeric slots are named Value11, Value21 and Value31, next to the string slots
        /// Value1 to Value3, as the trailing column comments name them.
        /// </summary>
        public int? Value11 { get; set; } // Value11
        public int? Value21 { get; set; } // Value21
        public int? Value31 { get; set; } // Value31
        public string Value1 { get; set; } // Value1
        public string Value2 { get; set; } // Value2
        public string Value3 { get; set; } // Value3
        public int? Kkey1Id { get; set; } // KKey1ID
        public int? Kkey2Id { get; set; } // KKey2ID
        public byte[] Rowversion { get; set; } // rowversion
    }
}
