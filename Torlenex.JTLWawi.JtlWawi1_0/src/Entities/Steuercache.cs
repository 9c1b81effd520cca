/*
 * Stores a tax rate per tax class, with optional company and tax zone ids that stay null unless
 * set, since the empty constructor assigns nothing.
 */
#pragma warning disable 1591

namespace Torlenex.JTLWawi.JtlWawi1_0.Entities
{
    public class Steuercache : Ef.EfBaseEntity
    {
        public int SteuerklasseId { get; set; }

        public decimal Steuersatz { get; set; } 

        public System.Nullable<int> FirmaId { get; set; } 

        public System.Nullable<int> SteuerzoneId { get; set; } 

        public byte[] Rowversion { get; set; } 


        public Steuercache()
        {
        }
    }

}
#pragma warning restore 1591
