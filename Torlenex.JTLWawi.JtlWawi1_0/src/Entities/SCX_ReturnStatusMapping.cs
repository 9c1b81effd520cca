/*
 * Entity mapping an RmStatusId to an Accepted flag under its own ReturnStatusMappingId.
 */
using Torlenex.JTLWawi.JtlWawi1_0.Ef;

namespace Torlenex.JTLWawi.JtlWawi1_0.Entities;

public class SCX_ReturnStatusMapping: EfBaseEntity
{
    public int ReturnStatusMappingId { get; set; }

    public int RmStatusId { get; set; }
    
    public bool Accepted { get; set; }
}
