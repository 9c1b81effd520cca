/*
 * Holds one bill of materials line: a StuecklisteId, a component ArtikelId and a decimal quantity,
 * so fractional amounts fit.
 */
using System.Data.Linq;
using AutoMapper;
using Catel;
using Torlenex.JTLWawi.JtlWawi1_0.Ef;
using System.Data.SqlClient;


namespace Torlenex.JTLWawi.JtlWawi1_0.Entities
{
    public class DbeS_ArtikelStuecklisteView : EfBaseEntity
    {
    
        public int StuecklisteId { get; set; }
        public int ArtikelId { get; set; }
        public decimal Anzahl { get; set; }

        public DbeS_ArtikelStuecklisteView() {
        }
    }
}
