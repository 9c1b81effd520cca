/*
 * Stores an Ean string with nullable import and lock dates and a Rowversion. It has no int id
 * property.
 */
using System;
using Torlenex.JTLWawi.JtlWawi1_0.Ef;

namespace Torlenex.JTLWawi.JtlWawi1_0.Entities
{
    public class EanCls : EfBaseEntity
    {
        public string Ean { get; set; }
        public DateTime? Importdatum { get; set; }
        public DateTime? LockDate { get; set; }
        public byte[] Rowversion { get; set; }
    }
}
