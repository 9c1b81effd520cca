/*
 * Holds one row linking a configuration group to an article with an integer sort position, as
 * three plain int properties.
 */
using System.Data.Linq;
using AutoMapper;
using Catel;
using Torlenex.JTLWawi.JtlWawi1_0.Ef;
using System.Data.SqlClient;


namespace Torlenex.JTLWawi.JtlWawi1_0.Entities
{
    public class DbeS_ArtikelKonfigGruppeView : EfBaseEntity
    {
    
        public int KonfiggruppeId { get; set; }
        public int ArtikelId { get; set; }
        public int Sort { get; set; }

        public DbeS_ArtikelKonfigGruppeView() {
        }
    }
}
