/*
 * Read model for the viewArtikelMerkmalWertKombination view. Each row combines an article ID, a
 * Merkmal and one Merkmal value with language-bound texts (name, value, SEO, meta fields,
 * description), four image byte arrays, and platform, Standard and sort data. No key is marked.
 */
using System.ComponentModel.DataAnnotations.Schema;
using Torlenex.JTLWawi.JtlWawi1_0.Ef;

namespace Torlenex.JTLWawi.JtlWawi1_0.Entities
{
// viewArtikelMerkmalWertKombination
public class ArtikelMerkmalWertKombinationView : EfBaseEntity 
{
    public int ArtikelId { get; set; } // ArtikelID
    public int MerkmalId { get; set; } // MerkmalID
    public byte Verwendungszweck { get; set; } // Verwendungszweck
    public int MerkmalWertId { get; set; } // MerkmalWertID
    public string Name { get; set; } // Name (length: 255)
    public int SpracheId { get; set; } // SpracheID
    /// <summary>
    /// Sprache is a text code of up to 3 characters, carried next to the numeric SpracheId.
    /// </summary>
    public string Sprache { get; set; } // Sprache (length: 3)
    public string Wert { get; set; } // Wert (length: 255)
    public string Seo { get; set; } // Seo (length: 255)
    public string MetaTitle { get; set; } // MetaTitle (length: 255)
    public string MetaKeywords { get; set; } // MetaKeywords (length: 1024)
    public string MetaDescription { get; set; } // MetaDescription
    public string Beschreibung { get; set; } // Beschreibung
    /// <summary>
    /// Images arrive as raw byte arrays, so loading a row fetches all four blobs along with the
    /// text columns.
    /// </summary>
    public byte[] MerkmalBild { get; set; } // MerkmalBild
    public byte[] MerkmalVorschauBild { get; set; } // MerkmalVorschauBild
    public byte[] WertBild { get; set; } // WertBild
    public byte[] WertVorschauBild { get; set; } // WertVorschauBild
    public int Standard { get; set; } // Standard
    public int PlattformId { get; set; } // PlattformID
    /// <summary>
    /// Sort is a nullable long here, unlike the int Sort fields on other entities.
    /// </summary>
    public long? Sort { get; set; } // Sort

    public ArtikelMerkmalWertKombinationView()
    {
    }
}

}
