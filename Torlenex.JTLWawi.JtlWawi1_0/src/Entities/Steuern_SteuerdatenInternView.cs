/*
 * Extends the tax data shape with a determined rate next to a plain rate, a tax type, a company
 * priority and a specific-case flag kept as an int, not a bool.
 */
#pragma warning disable 1591

namespace Torlenex.JTLWawi.JtlWawi1_0.Entities
{
    public class Steuern_SteuerdatenInternView : Ef.EfBaseEntity
    {

        public int SteuerzoneId {get; set;}

        public string VersandlandIso {get; set;}

        public string ZiellandIso {get; set;}

        public string Zielbundesland {get; set;}

        public int FirmaId {get; set;}

        public System.Nullable<int> SteuerklasseId {get; set;}

        /// <summary>
        /// SteuersatzErmittelt and Steuersatz are separate decimals, so the two rates can differ
        /// within one row.
        /// </summary>
        public decimal SteuersatzErmittelt {get; set;}

        public decimal Steuersatz {get; set;}

        public int Steuertyp {get; set;}

        public int FirmaPrio {get; set;}

        public int IstSpezifisch {get; set;}


        public Steuern_SteuerdatenInternView()
        {
        }
    }
}
#pragma warning restore 1591
