/*
 * Entity exposing only a customer group id, one per row.
 */
using Torlenex.JTLWawi.JtlWawi1_0.Ef;

namespace Torlenex.JTLWawi.JtlWawi1_0.Entities
{
    public class SCX_CustomerGroupView : EfBaseEntity
    {
        public int CustomerGroupId { get; set; }
    }
}
