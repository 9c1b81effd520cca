/*
 * Result row holding a single nullable int named Column1.
 */
namespace Torlenex.JTLWawi.JtlWawi1_0.Entities
{
    public class WMS_SpTauschePicklistePosUeberPlaetzeReturnModel
    {
        public int? Column1 { get; set; }
    }
}
