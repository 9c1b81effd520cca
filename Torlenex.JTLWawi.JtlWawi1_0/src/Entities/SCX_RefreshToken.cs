/*
 * Entity storing one RefreshToken string under its RefreshTokenId with a byte Type.
 */
using Torlenex.JTLWawi.JtlWawi1_0.Ef;

namespace Torlenex.JTLWawi.JtlWawi1_0.Entities;

public class SCX_RefreshToken : EfBaseEntity
{
    public int RefreshTokenId { get; set; }

    public string RefreshToken { get; set; }

    public byte Type { get; set; }
}
