/*
 * Holds the header of an order update: order ids, language and currency ids, credit, grand total,
 * order number, payment method name, a SendeEMail text and a shop id.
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
    
    public class DbeS_AuftragUpdateView : EfBaseEntity
    {
    
        public int AuftragId { get; set; }
        /// <summary>
        /// BestellungId, WaehrungId and ShopId are nullable, so an update can come without them;
        /// AuftragId and SpracheId are plain ints.
        /// </summary>
        public Nullable<int> BestellungId { get; set; }
        public int SpracheId { get; set; }
        public Nullable<int> WaehrungId { get; set; }
        public decimal Guthaben { get; set; }
        public decimal Gesamtsumme { get; set; }
        public string BestellNr { get; set; }
        public string ZahlungsartName { get; set; }
        public string SendeEMail { get; set; }
        public Nullable<int> ShopId { get; set; }

        public DbeS_AuftragUpdateView() {
        }
    }
}
