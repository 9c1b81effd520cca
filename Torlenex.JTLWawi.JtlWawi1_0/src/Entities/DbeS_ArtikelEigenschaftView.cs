/*
 * Holds one row describing an article property for one SpracheId: its ids, a name, a type text and
 * an optional sort position.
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
    
    public class DbeS_ArtikelEigenschaftView : EfBaseEntity
    {
    
        public int EigenschaftId { get; set; }
        public int ArtikelId { get; set; }
        public string Name { get; set; }
        /// <summary>
        /// Waehlbar is stored as raw text, not a bool, so callers compare strings; the class does
        /// no parsing or checking.
        /// </summary>
        public string Waehlbar { get; set; }
        public Nullable<int> Sort { get; set; }
        public string Typ { get; set; }
        public int SpracheId { get; set; }

        public DbeS_ArtikelEigenschaftView() {
        }
    }
}
