/*
 * Plain result row pairing an article number with an optional count.
 */
namespace Torlenex.JTLWawi.JtlWawi1_0.Entities
{
    public class Amazon_IfUnsplitAmazonPositionenReturnModel
    {
        public string cArtNr { get; set; }
        public int? fAnzahl { get; set; }
    }
}
