/*
 * Holds three result sets in list fields that stay null until assigned: header strings, parameter
 * and description pairs, and column descriptions giving formatted and unformatted name and type
 * plus a description.
 */
using System.Collections.Generic;

namespace Torlenex.JTLWawi.JtlWawi1_0.Entities
{
	public class DBA_SpWhoIsActiveReturnModel
	{
		public List<ResultSetModel1> ResultSet1;
		public List<ResultSetModel2> ResultSet2;
		public List<ResultSetModel3> ResultSet3;
		public class ResultSetModel1
		{
			public string header { get; set; }
		}

		public class ResultSetModel2
		{
			public string parameter { get; set; }
			public string description { get; set; }
		}

		public class ResultSetModel3
		{
			public string formatted_column_name { get; set; }
			public string formatted_column_type { get; set; }
			public string unformatted_column_name { get; set; }
			public string unformatted_column_type { get; set; }
			public string description { get; set; }
		}
	}
}
