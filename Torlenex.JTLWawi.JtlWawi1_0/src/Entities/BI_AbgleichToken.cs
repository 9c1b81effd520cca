/*
 * Entity for one sync token string of up to 1023 characters, with its creation and last-change
 * timestamps as non-nullable DateTime values.
 */
using System;

using Torlenex.JTLWawi.JtlWawi1_0.Ef;

namespace Torlenex.JTLWawi.JtlWawi1_0.Entities
{
    public class BI_AbgleichToken : EfBaseEntity
    {
        public int AbgleichTokenId { get; set; } // kAbgleichToken (Primary key)
        public string AbgleichToken { get; set; } // cAbgleichToken (length: 1023)
        public System.DateTime Aenderung { get; set; } // dAenderung
        public System.DateTime Erstellt { get; set; } // dErstellt
    }

}
