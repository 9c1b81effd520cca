/*
 * Holds one row tying a property combination to a property, an optional property value, an
 * article, a VaterArtikelId and a shop, all as integer ids.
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
    
    public class DbeS_ArtikelEigenschaftKombiWertView : EfBaseEntity
    {
    
        public int EigenschaftKombiId { get; set; }
        public int EigenschaftId { get; set; }
        /// <summary>
        /// This is the only id here that may be null, when the row has no value; every other id is
        /// a plain int and reads 0 on a fresh instance.
        /// </summary>
        public Nullable<int> EigenschaftWertId { get; set; }
        public int ArtikelId { get; set; }
        public int VaterArtikelId { get; set; }
        public int ShopId { get; set; }

        public DbeS_ArtikelEigenschaftKombiWertView() {
        }
    }
}
