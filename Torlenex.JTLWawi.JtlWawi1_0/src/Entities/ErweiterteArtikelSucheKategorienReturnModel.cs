/*
 * Result row holding one nullable internal key; unlike the entities it has no base class.
 */
namespace Torlenex.JTLWawi.JtlWawi1_0.Entities
{
    public class ErweiterteArtikelSucheKategorienReturnModel
    {
        public int? InternerSchluessel { get; set; } // InternerSchluessel
    }
}
