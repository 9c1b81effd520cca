/*
 * Maps an account record that has a name and an optional byte type code.
 */
using Torlenex.JTLWawi.JtlWawi1_0.Ef;

namespace Torlenex.JTLWawi.JtlWawi1_0.Entities
{
    public class Erloeskonten : EfBaseEntity
    {
        /// <summary>
        /// The attribute is given the table name terloeskonten for this key; the code that reads
        /// the attribute decides what it does with it.
        /// </summary>
        [JtlPkGenerated("terloeskonten")]
        public int ErloeskontenId { get; set; } // tErloeskontenID (Primary key)
        public string Name { get; set; } // cName
        public byte? Type { get; set; } // cType
        public byte[] Rowversion { get; set; } // rowversion
    }
}
