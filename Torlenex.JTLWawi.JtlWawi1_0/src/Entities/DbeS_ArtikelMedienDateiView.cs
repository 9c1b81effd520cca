/*
 * Holds one media file row for an article and shop: a path, a URL, category and type texts, and an
 * optional sort position.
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
    
    public class DbeS_ArtikelMedienDateiView : EfBaseEntity
    {
    
        public int MedienDateiId { get; set; }
        public int ArtikelId { get; set; }
        public string Pfad { get; set; }
        public string Url { get; set; }
        public string Kategorie { get; set; }
        public string Typ { get; set; }
        /// <summary>
        /// Sort is a nullable short, unlike the int sort fields in the other classes, so it holds
        /// only -32768 to 32767 or null.
        /// </summary>
        public Nullable<short> Sort { get; set; }
        public int ShopId { get; set; }

        public DbeS_ArtikelMedienDateiView() {
        }
    }
}
