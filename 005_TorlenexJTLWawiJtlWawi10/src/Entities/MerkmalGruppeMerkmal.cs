/*
 * Entity Framework row class that pairs a Merkmal group id with a Merkmal id and a row version. It
 * has no key attribute and no interface, only EfBaseEntity as its base.
 */
using System.ComponentModel.DataAnnotations.Schema;
using System.Data.Entity;
using Torlenex.JTLWawi.Features;
using Torlenex.JTLWawi.JtlWawi1_0;
using Torlenex.JTLWawi.JtlWawi1_0.Ef;
using Torlenex.JTLWawi.JtlWawi1_0.Storage;
using Torlenex.JTLWawi.Mocks;
using Torlenex.JTLWawi.Modell;
using Torlenex.JTLWawi.Modell.ProductAssets;
using Torlenex.JTLWawi.Modell.V100000;
using Torlenex.JTLWawi.Modell.V100010;
using Torlenex.JTLWawi.Modell.V100090;
using Torlenex.JTLWawi.Modell.V100110;
using Torlenex.JTLWawi.Modell.V101000.OrderManagement;

namespace Torlenex.JTLWawi.JtlWawi1_0.Entities
{
    public class MerkmalGruppeMerkmal : EfBaseEntity
    {
        public int MerkmalGruppeId { get; set; }
        public int MerkmalId { get; set; }
        public byte[] Rowversion { get; set; }
    }
}
