/*
 * Stores six integer status columns and a row version for one BestellungId. Nothing in the class
 * limits or relates the status numbers to each other.
 */
using Torlenex.JTLWawi.JtlWawi1_0.Ef;

namespace Torlenex.JTLWawi.JtlWawi1_0.Entities
{
    public class LieferInfoVersand : EfBaseEntity
    {
        public int BestellungId { get; set; }
        public int Status { get; set; }
        public int StatusEigen { get; set; }
        public int StatusBestellt { get; set; }
        public int StatusEigenBestellt { get; set; }
        public int StatusBestelltBlockiert { get; set; }
        public int StatusEigenBstelltBlockiert { get; set; }
        public byte[] Rowversion { get; set; }
    }
}
