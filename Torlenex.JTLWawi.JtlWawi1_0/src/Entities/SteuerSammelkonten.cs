/*
 * Carries one named collective tax account: an integer id, a display name, the account string and
 * a row version byte array.
 */
#pragma warning disable 1591

namespace Torlenex.JTLWawi.JtlWawi1_0.Entities
{
    public class SteuerSammelkonten : Ef.EfBaseEntity
    {
        public int SteuerSammelkontenId { get; set; } 

        public string Name { get; set; } 

        public string Sammelkonto { get; set; } 

        public byte[] Rowversion { get; set; } 


        public SteuerSammelkonten()
        {
        }
    }

}
#pragma warning restore 1591
