/*
 * Entity mapping a PictureId to a ComputedHash and an ScxHash, with an optional ExpiresAt time.
 */
using System;
using Torlenex.JTLWawi.JtlWawi1_0.Ef;

namespace Torlenex.JTLWawi.JtlWawi1_0.Entities;

public class SCX_PictureMapping : EfBaseEntity
{
    public int PictureId { get; set; }
    
    public string ComputedHash { get; set; }

    public string ScxHash { get; set; }

    public DateTime? ExpiresAt { get; set; }
}
