/*
 * Groups the four result sets of one call into typed lists, with one nested row class per set.
 * ResultSetModel2 and ResultSetModel4 have identical members but remain distinct types. The lists
 * are public fields, not properties.
 */
using Torlenex.Core.Extensions;
using System.Collections.Generic;

namespace Torlenex.JTLWawi.JtlWawi1_0.Entities
{
    public partial class DB_SpFilestreamAktivierenReturnModel
    {
        public class ResultSetModel1
        {
            public string Message { get; set; }
            public string LastBackupTime { get; set; }
        }
        public class ResultSetModel2
        {
            public string name { get; set; }
            public int? minimum { get; set; }
            public int? maximum { get; set; }
            public int? config_value { get; set; }
            public int? run_value { get; set; }
        }
        public class ResultSetModel3
        {
            public string duplicate_options { get; set; }
        }
        public class ResultSetModel4
        {
            public string name { get; set; }
            public int? minimum { get; set; }
            public int? maximum { get; set; }
            public int? config_value { get; set; }
            public int? run_value { get; set; }
        }
        /// <summary>
        /// Each list field is null on a new instance, so code reading a set must check for null
        /// before iterating.
        /// </summary>
        public List<ResultSetModel1> ResultSet1;
        public List<ResultSetModel2> ResultSet2;
        public List<ResultSetModel3> ResultSet3;
        public List<ResultSetModel4> ResultSet4;
    }
}
