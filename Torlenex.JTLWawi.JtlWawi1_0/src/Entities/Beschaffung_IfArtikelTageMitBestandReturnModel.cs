/*
 * Plain result row, not derived from EfBaseEntity, pairing kArtikel with a nullable
 * nTageMitBestand count.
 */
using System.ComponentModel.DataAnnotations.Schema;
using Torlenex.JTLWawi.JtlWawi1_0.Ef;

namespace Torlenex.JTLWawi.JtlWawi1_0.Entities
{
    public class Beschaffung_IfArtikelTageMitBestandReturnModel
    {
        public int kArtikel { get; set; }

        public int? nTageMitBestand { get; set; }

    }

}
