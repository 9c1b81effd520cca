/*
 * Holds two result sets from one database call, each a list of category rows with an integer key,
 * a name and a nullable parent key.
 */
using System.Collections.Generic;

namespace Torlenex.JTLWawi.JtlWawi1_0.Entities
{
    public partial class SpGetKategorienForLieferantReturnModel
    {
        /// <summary>
        /// These are public fields with no initializer, so both lists are null until the reader
        /// fills them.
        /// </summary>
        public System.Collections.Generic.List<SpGetKategorienForLieferantReturnModel.ResultSetModel1> ResultSet1; // ResultSet 1
        public System.Collections.Generic.List<SpGetKategorienForLieferantReturnModel.ResultSetModel2> ResultSet2; // ResultSet 2

        public partial class ResultSetModel1
        {
            public int kKategorie { get; set; } // KategorieID -Nicht verändern!-
            public string cName { get; set; } // Name -Nicht verändern!-
            public int? kOberKategorie { get; set; } // OberKategorieId -Nicht verändern!-
        }

        public partial class ResultSetModel2
        {
            /// <summary>
            /// Same three columns as ResultSetModel1 in a different order; the names, not the
            /// order, tie them to the columns.
            /// </summary>
            public string cName { get; set; } // Name
            public int kKategorie { get; set; } // KategorieID
            public int? kOberKategorie { get; set; } // OberKategorieId
        }
    }

}
