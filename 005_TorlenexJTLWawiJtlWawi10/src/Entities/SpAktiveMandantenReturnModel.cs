/*
 * Result row with an integer key kMandant and two strings, named exactly after the database
 * columns.
 */
namespace Torlenex.JTLWawi.JtlWawi1_0.Entities
{
    using Torlenex.JTLWawi.JtlWawi1_0.Ef;

    public partial class SpAktiveMandantenReturnModel
    {
        public int kMandant { get; set; } // kMandant
        public string cName { get; set; } // cName
        public string cDB { get; set; } // cDB
    }

}
