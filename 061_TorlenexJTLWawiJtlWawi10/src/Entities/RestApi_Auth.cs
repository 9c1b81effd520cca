/*
 * Entity exposing only an integer AuthCodeId on top of EfBaseEntity.
 */
using Torlenex.JTLWawi.JtlWawi1_0.Ef;

namespace Torlenex.JTLWawi.JtlWawi1_0.Entities
{
    public class RestApi_Auth : EfBaseEntity
    {
        public int AuthCodeId { get; set; }   // AuthCodeId

    }

}
