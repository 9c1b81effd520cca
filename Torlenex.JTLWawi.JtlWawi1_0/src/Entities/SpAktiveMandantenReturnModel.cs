namespace Torlenex.JTLWawi.JtlWawi1_0.Entities
{
    // spAktiveMandanten_result
    public class SpAktiveMandantenReturnModel
    {
        /// <summary>
        /// Result row of the stored procedure, one per client with its name and database.
        /// </summary>
        public int kMandant { get; set; } // kMandant
        public string cName { get; set; } // cName (length: 255)
        public string cDB { get; set; } // cDB (length: 255)
    }
}
