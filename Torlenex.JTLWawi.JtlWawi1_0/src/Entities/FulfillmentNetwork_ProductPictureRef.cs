/*
 * Holds, per platform picture, its ArtikelbildPlattformId, BildId and ArtikelId with the
 * FfnPublicUrl, FfnHash, FfnNumber and a BildRowVersion byte array, plus a ProductPlattformImage
 * navigation.
 */
using System;
using Torlenex.JTLWawi.JtlWawi1_0.Ef;

namespace Torlenex.JTLWawi.JtlWawi1_0.Entities
{
/// <summary>
/// Verwaltete Referenztabelle zwischen JTLWawi 'Artikelbild_Plattform' und unserem FulfillmentNetwork 'ProductPicture'.
/// </summary>
public class FulfillmentNetwork_ProductPictureRef : EfBaseEntity
{
    public int ProductPictureRefId { get; set; }
    public int ArtikelbildPlattformId { get; set; } // kArtikelbild_Plattform
    public int BildId { get; set; } // kBild
    public int ArtikelId { get; set; } // kArtikel
    public byte Type { get; set; }
    public DateTimeOffset CreatedAt { get; set; }
    /// <summary>
    /// Required, unlike UpdatedAt on the other ref entities, so an unset value reads as
    /// DateTimeOffset.MinValue rather than null.
    /// </summary>
    public DateTimeOffset UpdatedAt { get; set; }
    public string OwnerId { get; set; }
    public string FfnPublicUrl { get; set; }
    public string FfnHash { get; set; }
    public int FfnNumber { get; set; }
    public byte[] BildRowVersion { get; set; }


    public virtual ProductPlattformImage ProductPlattformImage { get; set; }

}

}
