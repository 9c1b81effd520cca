/*
 * Result row whose only column, Column1, is a string, not a number.
 */
namespace Torlenex.JTLWawi.JtlWawi1_0.Entities
{
    public class SpGetNextBestellNrReturnModel
    {
        public string Column1 { get; set; }
    }
}
