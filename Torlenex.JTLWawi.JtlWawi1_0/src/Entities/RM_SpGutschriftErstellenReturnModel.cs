/*
 * Holds four lists, one per result set, in which each element carries a single Column1 value. The
 * first and fourth result sets type that value as nullable int, and the second and third as
 * string.
 */
using System.Collections.Generic;

namespace Torlenex.JTLWawi.JtlWawi1_0.Entities
{
    public class RM_SpGutschriftErstellenReturnModel
    {
        /// <summary>
        /// These are public fields, not properties, and have no initializer, so each list stays
        /// null until something assigns it.
        /// </summary>
        public List<ResultSetModel1> ResultSet1;
        public List<ResultSetModel2> ResultSet2;
        public List<ResultSetModel3> ResultSet3;
        public List<ResultSetModel4> ResultSet4;

        public class ResultSetModel1
        {
            public int? Column1 { get; set; }
        }

        public class ResultSetModel2
        {
            public string Column1 { get; set; }
        }

        public class ResultSetModel3
        {
            public string Column1 { get; set; }
        }

        public class ResultSetModel4
        {
            public int? Column1 { get; set; }
        }
    }
}
