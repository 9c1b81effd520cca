/*
 * Holds two result lists, each of rows with one string Column1. Both are public fields that start
 * null until a caller assigns them.
 */
using System.Collections.Generic;

namespace Torlenex.JTLWawi.JtlWawi1_0.Entities
{
    public class SpGetNextNummerReturnModel
    {
        public List<ResultSetModel1> ResultSet1;
        public List<ResultSetModel2> ResultSet2;

        public class ResultSetModel1
        {
            public string Column1 { get; set; }
        }
        public class ResultSetModel2
        {
            public string Column1 { get; set; }
        }
    }
}
