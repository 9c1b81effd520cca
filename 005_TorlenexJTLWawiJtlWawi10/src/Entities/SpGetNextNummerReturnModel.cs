/*
 * Holds two result sets from one database call, each a list of rows with a single string Column1.
 */
using System.Collections.Generic;

namespace Torlenex.JTLWawi.JtlWawi1_0.Entities
{
    public partial class SpGetNextNummerReturnModel
    {
        /// <summary>
        /// These fields have no initializer, so they are null until assigned; each set may also be
        /// empty.
        /// </summary>
        public System.Collections.Generic.List<SpGetNextNummerReturnModel.ResultSetModel1> ResultSet1; // ResultSet 1
        public System.Collections.Generic.List<SpGetNextNummerReturnModel.ResultSetModel2> ResultSet2; // ResultSet 2

        public partial class ResultSetModel1
        {
            public string Column1 { get; set; }
        }

        public partial class ResultSetModel2
        {
            public string Column1 { get; set; }
        }
    }

}
