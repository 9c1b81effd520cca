/*
 * Stores one string value per user and sub-statistic. The sub-statistic is identified by a byte,
 * so at most 256 ids fit.
 */
#pragma warning disable 1591

namespace Torlenex.JTLWawi.JtlWawi1_0.Entities
{
    public class SubStatistikZustand : Ef.EfBaseEntity
    {
        public int BenutzerId { get; set; } 

        public byte SubStatistikId { get; set; } 

        public string Wert { get; set; } 

        public byte[] Rowversion { get; set; } 


        public SubStatistikZustand()
        {
        }
    }

}
#pragma warning restore 1591
