/*
 * Holds the four result sets of a correction cancellation, each a list of one-column rows:
 * nullable ints in the first two, strings in the last two.
 */
namespace Torlenex.JTLWawi.JtlWawi1_0.Entities
{
    public class Steuern_SpRechnungskorrekturStornierenReturnModel
    {
        /// <summary>
        /// All four lists start null because the class declares no constructor that fills them, so
        /// each needs a null check before use.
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
