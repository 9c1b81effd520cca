/*
 * Holds one key and value string pair attached to an order id, with one order able to have many
 * rows.
 */
using System.Data.Linq;
using AutoMapper;
using Catel;
using Torlenex.JTLWawi.JtlWawi1_0.Ef;
using System.Data.SqlClient;


namespace Torlenex.JTLWawi.JtlWawi1_0.Entities
{
    public class DbeS_AuftragUpdateAttributeView : EfBaseEntity
    {
    
        public int AuftragId { get; set; }
        public string Key { get; set; }
        public string Value { get; set; }

        public DbeS_AuftragUpdateAttributeView() {
        }
    }
}
