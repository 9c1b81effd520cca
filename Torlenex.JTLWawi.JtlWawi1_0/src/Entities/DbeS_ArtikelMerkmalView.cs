/*
 * Holds one row assigning a feature value to an article, with the feature id optional.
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
    
    public class DbeS_ArtikelMerkmalView : EfBaseEntity
    {
    
        /// <summary>
        /// MerkmalId may be null while MerkmalWertId and ArtikelId are plain ints that read 0 when
        /// unset.
        /// </summary>
        public Nullable<int> MerkmalId { get; set; }
        public int MerkmalWertId { get; set; }
        public int ArtikelId { get; set; }

        public DbeS_ArtikelMerkmalView() {
        }
    }
}
