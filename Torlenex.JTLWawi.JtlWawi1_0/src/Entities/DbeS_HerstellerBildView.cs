/*
 * Holds one manufacturer image row for a platform and shop: ids, an Inet marker, the raw image
 * bytes, a file size and a hash text.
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
    
    public class DbeS_HerstellerBildView : EfBaseEntity
    {
    
        public int HerstellerBildPlattformId { get; set; }
        public int HerstellerId { get; set; }
        public Nullable<int> PlattformId { get; set; }
        public Nullable<int> ShopId { get; set; }
        public Nullable<int> BildId { get; set; }
        public Nullable<byte> Inet { get; set; }
        /// <summary>
        /// Bild holds the whole image as a byte array and is null on a fresh instance.
        /// </summary>
        public byte[] Bild { get; set; }
        /// <summary>
        /// Dateigroesse is a separate int and is not computed from Bild, so the two can differ if
        /// only one is set.
        /// </summary>
        public int Dateigroesse { get; set; }
        public string Hash { get; set; }

        public DbeS_HerstellerBildView() {
        }
    }
}
