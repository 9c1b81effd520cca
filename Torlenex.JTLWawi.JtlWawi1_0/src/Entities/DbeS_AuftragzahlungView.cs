/*
 * Holds one payment row for an order: name, decimal amount, optional date, optional down payment
 * marker and an optional BestellungId.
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
    
    public class DbeS_AuftragzahlungView : EfBaseEntity
    {
    
        public int ZahlungId { get; set; }
        public string Name { get; set; }
        public decimal Betrag { get; set; }
        public Nullable<System.DateTime> Datum { get; set; }
        /// <summary>
        /// Anzahlung is a nullable byte, so it may be null or any value from 0 to 255.
        /// </summary>
        public Nullable<byte> Anzahlung { get; set; }
        public Nullable<int> BestellungId { get; set; }

        public DbeS_AuftragzahlungView() {
        }
    }
}
