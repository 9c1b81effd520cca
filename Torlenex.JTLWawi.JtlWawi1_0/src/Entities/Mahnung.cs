/*
 * Stores one dunning notice. It holds optional invoice, customer, language, user and company ids,
 * a short text, a salutation, the body, a gross amount, an optional timestamp and a nullable byte
 * Stuffe.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

using Torlenex.JTLWawi.JtlWawi1_0.Ef;

namespace Torlenex.JTLWawi.JtlWawi1_0.Entities
{
    using System;
    
    public class Mahnung: EfBaseEntity
    {
        /// <summary>
        /// The key carries JtlPkGenerated with the table name tMahnung, as Lagerort and Logistik do
        /// for their tables.
        /// </summary>
        [JtlPkGenerated("tMahnung")]
        public int MahnungId { get; set; }
        public Nullable<int> RechnungId { get; set; }
        public Nullable<int> KundeId { get; set; }
        public string KurzText { get; set; }
        public string Anrede { get; set; }
        public string Text { get; set; }
        /// <summary>
        /// BruttoBetrag is the only required value here apart from the key; every id and the
        /// timestamp are nullable.
        /// </summary>
        public decimal BruttoBetrag { get; set; }
        public Nullable<System.DateTime> Erstellt { get; set; }
        public Nullable<byte> Stuffe { get; set; }
        public Nullable<int> SpracheId { get; set; }
        public Nullable<int> BenutzerId { get; set; }
        public Nullable<int> FirmaId { get; set; }
        public byte[] Rowversion { get; set; }
    }
}
