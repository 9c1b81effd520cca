/*
 * Holds one manufacturer row: id, name, homepage, optional sort position, Seo text and an optional
 * shop.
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
    
    public class DbeS_HerstellerView : EfBaseEntity
    {
    
        public int HerstellerId { get; set; }
        public string Name { get; set; }
        public string Homepage { get; set; }
        public Nullable<int> Sort { get; set; }
        public string Seo { get; set; }
        /// <summary>
        /// ShopId is nullable here, so a manufacturer row need not name a shop.
        /// </summary>
        public Nullable<int> ShopId { get; set; }

        public DbeS_HerstellerView() {
        }
    }
}
