/*
 * Holds one client entry with its name, database name and row version.
 */
using Torlenex.JTLWawi.JtlWawi1_0.Ef;

namespace Torlenex.JTLWawi.JtlWawi1_0.Entities
{
    public class Mandant : EfBaseEntity 
    {
        /// <summary>
        /// The key carries JtlPkGenerated with the table name tMandant.
        /// </summary>
        [JtlPkGenerated("tMandant")]
        public int MandantId { get; set; }
        public string Name { get; set; }
        public string Db { get; set; }
        public byte[] Rowversion { get; set; }

        public Mandant()
        {
        }
    }
}
