/*
 * Holds the stock figure computed for one StuecklisteId.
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
    
    public class DbeS_ArtikelStuecklistenLieferbestandView : EfBaseEntity
    {
    
        /// <summary>
        /// Lagerbestand can be null, which callers must handle apart from a stock of 0.
        /// </summary>
        public Nullable<decimal> Lagerbestand { get; set; }
        public int StuecklisteId { get; set; }

        public DbeS_ArtikelStuecklistenLieferbestandView() {
        }
    }
}
