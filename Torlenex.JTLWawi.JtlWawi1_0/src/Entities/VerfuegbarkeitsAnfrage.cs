/*
 * A data-only class derived from EfBaseEntity that carries one record's fields; it has no
 * constructor or methods, so every property starts at its type default until other code fills it.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using Torlenex.JTLWawi.JtlWawi1_0.Ef;

namespace Torlenex.JTLWawi.JtlWawi1_0.Entities
{
    public class VerfuegbarkeitsAnfrage : EfBaseEntity
    {
        
        public int VerfuegbarkeitsanfrageId { get; set; } 
               
        /// <summary>
        /// ArtikelId and ShopId are nullable, so code reading them must handle a record that has
        /// neither set.
        /// </summary>
        public Nullable<int> ArtikelId { get; set; } 
               
        public Nullable<int> ShopId { get; set; } 
               
        public string EMail { get; set; } 
               
        public Nullable<System.DateTime> Datum { get; set; } 
               
        public string Name { get; set; } 
               
        public string Vorname { get; set; } 
               
        public string Anrede { get; set; } 
               
        public Nullable<int> InetVerfuegbarkeitId { get; set; } 
               
        public Nullable<short> Status { get; set; } 
               
        public Nullable<System.DateTime> BenachrichtigtAm { get; set; } 
               
        public byte[] Rowversion { get; set; }
    }
}
