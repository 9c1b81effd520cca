/*
 * Holds two result sets from one database call, each a list of rows with a single nullable integer
 * Column1.
 */
using System.Collections.Generic;

namespace Torlenex.JTLWawi.JtlWawi1_0.Entities
{
    public partial class SpPickposNeuReservierenReturnModel
    {
        /// <summary>
        /// These fields start null and are filled by whatever code reads the sets.
        /// </summary>
        public System.Collections.Generic.List<SpPickposNeuReservierenReturnModel.ResultSetModel1> ResultSet1; // ResultSet 1
        public System.Collections.Generic.List<SpPickposNeuReservierenReturnModel.ResultSetModel2> ResultSet2; // ResultSet 2

        public partial class ResultSetModel1
        {
            public int? Column1 { get; set; }
        }

        public partial class ResultSetModel2
        {
            public int? Column1 { get; set; }
        }
    }

}
