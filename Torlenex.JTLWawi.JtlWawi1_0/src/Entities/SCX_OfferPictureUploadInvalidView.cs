/*
 * Entity listing a picture by BildId and Quelle, with its ArtikelId and ArtNr and two independent
 * flags, so a row can have either, both or neither set.
 */
using Torlenex.JTLWawi.JtlWawi1_0.Ef;

namespace Torlenex.JTLWawi.JtlWawi1_0.Entities;

public class SCX_OfferPictureUploadInvalidView : EfBaseEntity
{
    public int BildId { get; set; }

    public string Quelle { get; set; }

    public int ArtikelId { get; set; }

    public string ArtNr { get; set; }

    public bool IstDateigroesseInvalide { get; set; }

    public bool IstDateitypInvalide { get; set; }
}
