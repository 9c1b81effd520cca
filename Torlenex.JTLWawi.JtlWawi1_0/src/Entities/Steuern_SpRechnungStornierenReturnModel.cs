/*
 * Collects four result sets returned together, each a list of single-column rows: the first two
 * hold nullable ints and the last two hold strings.
 */
namespace Torlenex.JTLWawi.JtlWawi1_0.Entities
{
    public class Steuern_SpRechnungStornierenReturnModel
    {
        /// <summary>
        /// These lists are public fields, not properties, and nothing here creates them, so they
        /// stay null until assigned and readers must check before iterating.
        /// </summary>
        public System.Collections.Generic.List<ResultSetModel1> ResultSet1;

        public System.Collections.Generic.List<ResultSetModel2> ResultSet2;

        public System.Collections.Generic.List<ResultSetModel3> ResultSet3;

        public System.Collections.Generic.List<ResultSetModel4> ResultSet4;

        public class ResultSetModel1
        {
            public System.Nullable<int> Column1 { get; set; }
        }

        public class ResultSetModel2
        {
            public System.Nullable<int> Column1 { get; set; }
        }

        public class ResultSetModel3
        {
            public string Column1 { get; set; }
        }

        public class ResultSetModel4
        {
            public string Column1 { get; set; }
        }
    }
}
