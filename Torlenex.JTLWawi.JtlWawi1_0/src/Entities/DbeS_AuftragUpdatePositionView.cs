/*
 * Holds one order position row: linked ids, name, delivery status, article number, unit, prices,
 * tax rate, quantity, position type, note, configuration item id, Unique text and BestellposId.
 */
using System.Data.Linq;
using AutoMapper;
using Catel;
using System;
using Torlenex.JTLWawi.JtlWawi1_0.Ef;
using System.Data.SqlClient;


namespace Torlenex.JTLWawi.JtlWawi1_0.Entities
{
    using System;
    
    public class DbeS_AuftragUpdatePositionView : EfBaseEntity
    {
    
        public int AuftragId { get; set; }
        public Nullable<int> ArtikelId { get; set; }
        public Nullable<int> VersandklasseId { get; set; }
        public string Name { get; set; }
        public string Lieferstatus { get; set; }
        public string ArtNr { get; set; }
        public string Einheit { get; set; }
        /// <summary>
        /// PreisEinzelNetto and Preis are nullable and separate from MwSt and Anzahl; nothing here
        /// computes a total from them.
        /// </summary>
        public Nullable<decimal> PreisEinzelNetto { get; set; }
        public Nullable<decimal> Preis { get; set; }
        public decimal MwSt { get; set; }
        public decimal Anzahl { get; set; }
        /// <summary>
        /// PosTyp is a raw byte, so any value from 0 to 255 can be stored, with no check here.
        /// </summary>
        public byte PosTyp { get; set; }
        public string Hinweis { get; set; }
        public int KonfigitemId { get; set; }
        public string Unique { get; set; }
        public int BestellposId { get; set; }

        public DbeS_AuftragUpdatePositionView() {
        }
    }
}
