/*
 * Holds two result lists whose nested row types carry the same columns in a different declared
 * order: kKategorie, cName and a nullable kOberKategorie.
 */
using System;
using System.Collections.Generic;

namespace Torlenex.JTLWawi.JtlWawi1_0.Entities
{
    public class SpGetKategorienForLieferantReturnModel
    {
        /// <summary>
        /// Public fields with no initializer, so both lists are null until assigned.
        /// </summary>
        public List<ResultSetModel1> ResultSet1;
        public List<ResultSetModel2> ResultSet2;

        public class ResultSetModel1
        {
            public int kKategorie { get; set; }
            public string cName { get; set; }
            public Nullable<int> kOberKategorie { get; set; }
        }
        public class ResultSetModel2
        {
            public string cName { get; set; }
            public int kKategorie { get; set; }
            public Nullable<int> kOberKategorie { get; set; }
        }
    }
}
