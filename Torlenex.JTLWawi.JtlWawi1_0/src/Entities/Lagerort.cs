/*
 * Describes a named location with a description inside a store, which is referenced only by the
 * plain int LagerId.
 */
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

using Torlenex.JTLWawi.JtlWawi1_0.Ef;

namespace Torlenex.JTLWawi.JtlWawi1_0.Entities
{
    public class Lagerort : EfBaseEntity
    {
        /// <summary>
        /// The key carries JtlPkGenerated with the table name tLagerOrt, unlike most neighbouring
        /// entities here.
        /// </summary>
        [JtlPkGenerated("tLagerOrt")]
        public int LagerOrtId { get; set; }
        public int LagerId { get; set; }
        public string Name { get; set; }
        public string Beschreibung { get; set; }
        public byte[] Rowversion { get; set; }
    }
}
