/*
 * Has the same layout as the cancellation result: four lists of single-column rows, two with
 * nullable ints followed by two with strings.
 */
namespace Torlenex.JTLWawi.JtlWawi1_0.Entities
{
    public class Steuern_SpRechnungskorrekturAnlegenReturnModel
    {
        /// <summary>
        /// As public fields that no constructor initialises, the lists are null until something
        /// assigns them, and enumerating one before that throws.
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
