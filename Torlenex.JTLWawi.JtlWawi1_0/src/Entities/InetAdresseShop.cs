/*
 * Entity tying an InetAdresseId to a ShopId, with an optional AdresseId and a row version. The
 * empty constructor sets nothing, so the ints start at 0 or null.
 */
namespace Torlenex.JTLWawi.JtlWawi1_0.Entities
{
    using System;
    using System.ComponentModel.DataAnnotations;
    using System.ComponentModel.DataAnnotations.Schema;
    using Torlenex.JTLWawi.JtlWawi1_0.Ef;
    
    public class InetAdresseShop : EfBaseEntity
    {
        public int InetAdresseId { get; set; }

        public int ShopId { get; set; }

        public System.Nullable<int> AdresseId { get; set; }

        public byte[] Rowversion { get; set; }

        public InetAdresseShop()
        {
        }
    }
}
