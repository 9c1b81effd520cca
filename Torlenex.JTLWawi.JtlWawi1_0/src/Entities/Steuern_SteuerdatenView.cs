/*
 * Has the same tax data as the internal view plus the company name, but no company priority. Zone,
 * company, type and specific flag are non-nullable ints, so they read zero until set.
 */
#pragma warning disable 1591

namespace Torlenex.JTLWawi.JtlWawi1_0.Entities
{
    public class Steuern_SteuerdatenView : Ef.EfBaseEntity
    {

        public int SteuerzoneId {get; set;}

        public string VersandlandIso {get; set;}

        public string ZiellandIso {get; set;}

        public string Zielbundesland {get; set;}

        public int FirmaId {get; set;}

        public string FirmaName {get; set;}

        public System.Nullable<int> SteuerklasseId {get; set;}

        public decimal SteuersatzErmittelt {get; set;}

        public decimal Steuersatz {get; set;}

        public int Steuertyp {get; set;}

        /// <summary>
        /// IstSpezifisch is an int, so tests compare it numerically instead of treating it as a
        /// bool.
        /// </summary>
        public int IstSpezifisch { get; set; }


        public Steuern_SteuerdatenView()
        {
        }
    }
}
#pragma warning restore 1591
