/*
 * Holds the name of one unit for one SpracheId, keyed by EinheitId.
 */
using System.Data.Linq;
using AutoMapper;
using Catel;
using Torlenex.JTLWawi.JtlWawi1_0.Ef;
using System.Data.SqlClient;


namespace Torlenex.JTLWawi.JtlWawi1_0.Entities
{
    public class DbeS_EinheitView : EfBaseEntity
    {
    
        public int EinheitId { get; set; }
        public int SpracheId { get; set; }
        public string Name { get; set; }

        public DbeS_EinheitView() {
        }
    }
}
