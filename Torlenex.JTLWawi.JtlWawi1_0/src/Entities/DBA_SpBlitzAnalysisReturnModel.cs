/*
 * Holds thirteen result sets: each public List field ResultSetN holds the rows of set N, typed by
 * the nested class ResultSetModelN. The first set has four columns, while sets two to thirteen
 * each expose a single string Column1. These are plain fields with no initializer, so each list
 * stays null until assigned.
 */
using System;
using System.Collections.Generic;

namespace Torlenex.JTLWawi.JtlWawi1_0.Entities
{
    public class DBA_SpBlitzAnalysisReturnModel
    {
        public List<ResultSetModel1> ResultSet1;
        public List<ResultSetModel2> ResultSet2;
        public List<ResultSetModel3> ResultSet3;
        public List<ResultSetModel4> ResultSet4;
        public List<ResultSetModel5> ResultSet5;
        public List<ResultSetModel6> ResultSet6;
        public List<ResultSetModel7> ResultSet7;
        public List<ResultSetModel8> ResultSet8;
        public List<ResultSetModel9> ResultSet9;
        public List<ResultSetModel10> ResultSet10;
        public List<ResultSetModel11> ResultSet11;
        public List<ResultSetModel12> ResultSet12;
        public List<ResultSetModel13> ResultSet13;

        /// <summary>
        /// Row of the first set: two strings plus StartDatetime and EndDatetime as nullable
        /// DateTimeOffset values, so either end may be missing.
        /// </summary>
        public class ResultSetModel1
        {
            public string ServerToReportOn { get; set; }
            public string PrioritesToInclude { get; set; }
            public DateTimeOffset? StartDatetime { get; set; }
            public DateTimeOffset? EndDatetime { get; set; }
        }

        /// <summary>
        /// Sets two to thirteen all use this same one-column shape, one class per set.
        /// </summary>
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
            public string Column1 { get; set; }
        }

        public class ResultSetModel5
        {
            public string Column1 { get; set; }
        }

        public class ResultSetModel6
        {
            public string Column1 { get; set; }
        }

        public class ResultSetModel7
        {
            public string Column1 { get; set; }
        }

        public class ResultSetModel8
        {
            public string Column1 { get; set; }
        }

        public class ResultSetModel9
        {
            public string Column1 { get; set; }
        }

        public class ResultSetModel10
        {
            public string Column1 { get; set; }
        }

        public class ResultSetModel11
        {
            public string Column1 { get; set; }
        }

        public class ResultSetModel12
        {
            public string Column1 { get; set; }
        }

        public class ResultSetModel13
        {
            public string Column1 { get; set; }
        }
    }
}
