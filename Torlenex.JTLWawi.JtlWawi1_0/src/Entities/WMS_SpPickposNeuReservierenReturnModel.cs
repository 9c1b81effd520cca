/*
 * Result row with one nullable int, Column1; null differs from 0.
 */
namespace Torlenex.JTLWawi.JtlWawi1_0.Entities
{
    public class WMS_SpPickposNeuReservierenReturnModel
    {
        public int? Column1 { get; set; }
    }
}
