/*
 * Holds one row with the stock of an article in one warehouse, keyed by ArtikelId and
 * WarenlagerId.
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
    
    public class DbeS_ArtikelWarenlagerView : EfBaseEntity
    {
    
        public int ArtikelId { get; set; }
        public int WarenlagerId { get; set; }
        /// <summary>
        /// Bestand is nullable, so a missing stock figure stays null.
        /// </summary>
        public Nullable<decimal> Bestand { get; set; }

        public DbeS_ArtikelWarenlagerView() {
        }
    }
}
