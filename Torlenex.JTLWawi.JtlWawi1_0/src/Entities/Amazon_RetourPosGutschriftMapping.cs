/*
 * Maps one Amazon return line id to one credit note id.
 */
using System;
using Torlenex.JTLWawi.JtlWawi1_0.Ef;

namespace Torlenex.JTLWawi.JtlWawi1_0.Entities
{
    public partial class Amazon_RetourPosGutschriftMapping : EfBaseEntity
    {
        public int AmazonRetourPosId { get; set; }
        public System.Int32 GutschriftId { get; set; }
    }
}
