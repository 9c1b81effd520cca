/*
 * Holds the one nullable int column returned by a stored procedure.
 */
namespace Torlenex.JTLWawi.JtlWawi1_0.Entities
{
    // spAddGlobalenText_result
    public class SpAddGlobalenTextReturnModel
    {
        public int? Column1 { get; set; } // (Length: 5)
    }
}
