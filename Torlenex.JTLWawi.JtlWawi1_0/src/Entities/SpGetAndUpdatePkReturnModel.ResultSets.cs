/*
 * Holds two result sets from one database call, each a list of rows with a nullable integer
 * nummer.
 */
using System.Collections.Generic;

namespace Torlenex.JTLWawi.JtlWawi1_0.Entities
{
    public partial class SpGetAndUpdatePkReturnModel
    {
        /// <summary>
        /// These public fields have no initializer, so they are null until the reader assigns them.
        /// </summary>
        public System.Collections.Generic.List<SpGetAndUpdatePkReturnModel.ResultSetModel1> ResultSet1; // ResultSet 1
        public System.Collections.Generic.List<SpGetAndUpdatePkReturnModel.ResultSetModel2> ResultSet2; // ResultSet 2

        public partial class ResultSetModel1
        {
            public int? nummer { get; set; } // nummer
        }

        public partial class ResultSetModel2
        {
            public int? nummer { get; set; } // nummer
        }
    }

}
