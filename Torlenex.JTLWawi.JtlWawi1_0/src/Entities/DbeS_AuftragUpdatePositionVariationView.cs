/*
 * Holds one variation of an order position: property and value ids with their names, a free text
 * value and a decimal surcharge.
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
    
    public class DbeS_AuftragUpdatePositionVariationView : EfBaseEntity
    {
    
        public int AuftragPositionId { get; set; }
        /// <summary>
        /// Both ids are nullable, so a row can carry only names or FreifeldWert without linked ids;
        /// Aufpreis is never null.
        /// </summary>
        public Nullable<int> EigenschaftId { get; set; }
        public Nullable<int> EigenschaftWertId { get; set; }
        public string EigenschaftName { get; set; }
        public string EigenschaftWertName { get; set; }
        public string FreifeldWert { get; set; }
        public decimal Aufpreis { get; set; }

        public DbeS_AuftragUpdatePositionVariationView() {
        }
    }
}
