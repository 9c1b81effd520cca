/*
 * Entity pairing a picture's BildId and raw bytes in Bild with two separate hash strings, Hash and
 * ScxHash.
 */
using Torlenex.JTLWawi.JtlWawi1_0.Ef;

namespace Torlenex.JTLWawi.JtlWawi1_0.Entities;

public class SCX_OfferPictureUploadView : EfBaseEntity
{
    public int BildId { get; set; }

    public string Hash { get; set; }

    public string ScxHash { get; set; }

    public byte[] Bild { get; set; }

    /// <summary>
    /// Both size figures are nullable decimals, so a row may carry neither, one or both.
    /// </summary>
    public decimal? DateigroesseMb { get; set; }

    public decimal? KomulierteDateigroesse { get; set; }
}
