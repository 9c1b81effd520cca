/*
 * Entity for tArtikelLagerOrt linking an optional ArtikelId, LagerId and LagerOrtId with a
 * comment. All three links are nullable.
 */
using System.ComponentModel.DataAnnotations.Schema;
using Torlenex.JTLWawi.JtlWawi1_0.Ef;

namespace Torlenex.JTLWawi.JtlWawi1_0.Entities
{
    // tArtikelLagerOrt
    public class ArtikelLagerOrt : EfBaseEntity
    {
        /// <summary>
        /// The key is tagged JtlPkGenerated with its table name; how the value gets produced
        /// depends on whatever handles that attribute.
        /// </summary>
        [JtlPkGenerated("tArtikelLagerOrt")]
        public int ArtikelLagerOrtId { get; set; } // ArtikelLagerOrtID (Primary key)
        public int? LagerId { get; set; } // LagerID
        public int? LagerOrtId { get; set; } // LagerOrtID
        public int? ArtikelId { get; set; } // ArtikelID
        public string Kommentar { get; set; } // Kommentar
        public byte[] Rowversion { get; set; } // Rowversion

        public ArtikelLagerOrt()
        {
        }
    }

}
