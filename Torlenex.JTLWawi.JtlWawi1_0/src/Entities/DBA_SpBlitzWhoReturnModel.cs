/*
 * Row describing a session by session_id with elapsed time, database, query text and plans, cost,
 * status, waits, blocking session, transaction counts, and the client's domain, host, login, user
 * and program names.
 */
using System;

namespace Torlenex.JTLWawi.JtlWawi1_0.Entities
{
	public class DBA_SpBlitzWhoReturnModel
	{
		public DateTime? run_date { get; set; }
		public string elapsed_time { get; set; }
		/// <summary>
		/// session_id is a non-nullable short, while blocking_session_id is short?, so only the
		/// latter can come back null.
		/// </summary>
		public short session_id { get; set; }
		public string database_name { get; set; }
		public string query_text { get; set; }
		public string query_plan { get; set; }
		public string live_query_plan { get; set; }
		public string Cached_Parameter_Info { get; set; }
		public double? query_cost { get; set; }
		public string status { get; set; }
		public string wait_info { get; set; }
		public string wait_resource { get; set; }
		public int? top_session_waits { get; set; }
		public short? blocking_session_id { get; set; }
		public int? open_transaction_count { get; set; }
		public int? is_implicit_transaction { get; set; }
		public string nt_domain { get; set; }
		public string host_name { get; set; }
		public string login_name { get; set; }
		public string nt_user_name { get; set; }
		public string program_name { get; set; }
	}
}
