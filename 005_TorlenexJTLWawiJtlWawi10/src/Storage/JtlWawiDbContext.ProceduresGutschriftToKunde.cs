/*
 * Wraps six SQL Server stored procedures from the Gutschrift and Kunde schemas as methods on the
 * context. Each method builds typed SqlParameter objects, sending a null argument as DBNull so the
 * procedure receives SQL NULL. It adds an output parameter that receives the procedure's return
 * status through "EXEC @procResult = ...", runs the command with Database.ExecuteSqlCommand, and
 * returns that status as an int. Table arguments travel as DataTable values bound to named table
 * types. No method depends on another, so they can be called in any order.
 */
using System;
using System.Data;
using System.Data.Entity;
using System.Data.Entity.Infrastructure;
using System.Data.SqlClient;
using Torlenex.JTLWawi.JtlWawi1_0.ModelDto;
namespace Torlenex.JTLWawi.JtlWawi1_0.Storage 
{
	/// <summary>
	/// JtlWawiDbContext
	/// </summary>
	public partial class JtlWawiDbContext : DbContext, IJtlWawiDbContext
	
	{
		/// <summary>
		/// Gutschrift_s_p_gutschriftpos_loeschen
		/// </summary>
		/// <param name="xGutschriftpos"></param>
		/// <param name="kGutschriftpos"></param>
		public int Gutschrift_SpGutschriftposLoeschen(
			string xGutschriftpos,
			int? kGutschriftpos)
		{
			
			
			// The caller's string is sent as SQL xml, so it must be well-formed XML or the server
			// rejects the call before the procedure runs.
			var parXGutschriftpos = new SqlParameter
			{
				ParameterName = "@xGutschriftpos",
				SqlDbType = System.Data.SqlDbType.Xml,
				Direction = System.Data.ParameterDirection.Input,
				Value = xGutschriftpos ?? Convert.DBNull,
			};
			
			// Generate sql param
			
			var parKGutschriftpos = new SqlParameter
			{
				ParameterName = "@kGutschriftpos",
				SqlDbType = System.Data.SqlDbType.Int,
				Direction = System.Data.ParameterDirection.Input,
				Value = kGutschriftpos ?? Convert.DBNull,
				Precision = 10,
				Scale = 0,
			};
			
			// Generate result sql param
			var parProcRes = new SqlParameter
			{
				ParameterName = "@procResult",
				SqlDbType = System.Data.SqlDbType.Int,
				Direction = System.Data.ParameterDirection.Output,
			};
			
			// The parameters bind by their names in the command text, not by their order in this
			// array. The row count that ExecuteSqlCommand returns is discarded; only the return
			// status matters.
			Database.ExecuteSqlCommand(
			    "EXEC @procResult = [Gutschrift].[spGutschriftposLoeschen] @xGutschriftpos, @kGutschriftpos",
			    new object[]
			    {
					parXGutschriftpos,
					parKGutschriftpos,
					parProcRes
			    }
			);

			// An output parameter's Value is filled only after execution, so this read must follow
			// the call. The cast relies on SQL Server always giving a procedure an integer return
			// status, which is 0 when the procedure has no RETURN value.
			return (int)parProcRes.Value;
		}

		/// <summary>
		/// Gutschrift_s_p_gutschrift_pos_stueckliste_loeschen
		/// </summary>
		/// <param name="kGutschriftStueckliste"></param>
		public int Gutschrift_SpGutschriftPosStuecklisteLoeschen(
			int? kGutschriftStueckliste)
		{
			
			
			// A null key becomes DBNull, so the procedure decides what a NULL key means rather
			// than this method throwing.
			var parKGutschriftStueckliste = new SqlParameter
			{
				ParameterName = "@kGutschriftStueckliste",
				SqlDbType = System.Data.SqlDbType.Int,
				Direction = System.Data.ParameterDirection.Input,
				Value = kGutschriftStueckliste ?? Convert.DBNull,
				Precision = 10,
				Scale = 0,
			};
			
			// Generate result sql param
			var parProcRes = new SqlParameter
			{
				ParameterName = "@procResult",
				SqlDbType = System.Data.SqlDbType.Int,
				Direction = System.Data.ParameterDirection.Output,
			};
			
			// The single key is the procedure's only input, followed by the status capture.
			Database.ExecuteSqlCommand(
			    "EXEC @procResult = [Gutschrift].[spGutschriftPosStuecklisteLoeschen] @kGutschriftStueckliste",
			    new object[]
			    {
					parKGutschriftStueckliste,
					parProcRes
			    }
			);

			// Like the other wrappers, this passes the procedure's status through unchanged and
			// does not interpret it.
			return (int)parProcRes.Value;
		}

		/// <summary>
		/// Kunde_s_p_get_next_debitorennr
		/// </summary>
		/// <param name="nextNumber"></param>
		public int Kunde_SpGetNextDebitorennr(out int? nextNumber)
		{
			
			// Generate sql param
			
			var parNextNumber = new SqlParameter()
			{
				ParameterName = "@nextNumber",
				SqlDbType = System.Data.SqlDbType.Int,
				Direction = System.Data.ParameterDirection.Output,
				Precision = 10,
				Scale = 0,
			};
			// Generate result sql param
			var parProcRes = new SqlParameter
			{
				ParameterName = "@procResult",
				SqlDbType = System.Data.SqlDbType.Int,
				Direction = System.Data.ParameterDirection.Output,
			};
			
			// The OUTPUT keyword is required. Without it T-SQL passes @nextNumber by value, and
			// the number the procedure assigns would never reach parNextNumber.
			Database.ExecuteSqlCommand(
			    "EXEC @procResult = [Kunde].[spGetNextDebitorennr] @nextNumber OUTPUT",
			    new object[]
			    {
					parNextNumber,
					parProcRes
			    }
			);

			// The procedure may leave the output parameter unset or NULL. That case is tested
			// first because casting DBNull to int would throw.
			if (IsSqlParameterNull(parNextNumber))
			{
			    // The out parameter must be assigned on every path, so the NULL case maps to a
			    // null int?.
			    nextNumber = null;
			}
			else
			{
			    // Here the output holds a real number; for example, a returned 10042 becomes
			    // nextNumber = 10042.
			    nextNumber = (int)parNextNumber.Value;
			}

			// The status is returned separately from nextNumber, so a caller can get a status of 0
			// together with a null number.
			return (int)parProcRes.Value;
		}

		/// <summary>
		/// Kunde_s_p_kunde_insert
		/// </summary>
		/// <param name="daten"></param>
		public int Kunde_SpKundeInsert(
			DataTable daten)
		{
			
			
			// The (object) cast gives DataTable and DBNull a common type for ??. The table's
			// columns must match the server type dbo.TYPE_spkundeInsert in order and type, or the
			// call fails.
			var parDaten = new SqlParameter
			{
				ParameterName = "@Daten",
				SqlDbType = System.Data.SqlDbType.Structured,
				Direction = System.Data.ParameterDirection.Input,
				Value = daten ?? (object) Convert.DBNull,   
				TypeName = "dbo.TYPE_spkundeInsert",
			};
			
			// Generate result sql param
			var parProcRes = new SqlParameter
			{
				ParameterName = "@procResult",
				SqlDbType = System.Data.SqlDbType.Int,
				Direction = System.Data.ParameterDirection.Output,
			};
			
			// Each row of the table can describe one customer, so a single call can pass several
			// customers.
			Database.ExecuteSqlCommand(
			    "EXEC @procResult = [Kunde].[spKundeInsert] @Daten",
			    new object[]
			    {
					parDaten,
					parProcRes
			    }
			);

			// The procedure's return status comes back to the caller unchanged.
			return (int)parProcRes.Value;
		}

		/// <summary>
		/// Kunde_s_p_kundenEigenesFeldCreateOrUpdate
		/// </summary>
		/// <param name="kundenEigenesFeldAnpassen"></param>
		/// <param name="nFeldTyp"></param>
		public int Kunde_SpKundenEigenesFeldCreateOrUpdate(
			DataTable kundenEigenesFeldAnpassen,
			int? nFeldTyp)
		{
			
			
			// This uses the same Kunde.TYPE_KundenEigenesFeldAnpassen table type as the delete
			// wrapper below, so one DataTable layout serves both procedures.
			var parKundenEigenesFeldAnpassen = new SqlParameter
			{
				ParameterName = "@KundenEigenesFeldAnpassen",
				SqlDbType = System.Data.SqlDbType.Structured,
				Direction = System.Data.ParameterDirection.Input,
				Value = kundenEigenesFeldAnpassen ?? (object) Convert.DBNull,   
				TypeName = "Kunde.TYPE_KundenEigenesFeldAnpassen",
			};
			
			// Generate sql param
			
			var parNFeldTyp = new SqlParameter
			{
				ParameterName = "@nFeldTyp",
				SqlDbType = System.Data.SqlDbType.Int,
				Direction = System.Data.ParameterDirection.Input,
				Value = nFeldTyp ?? Convert.DBNull,
				Precision = 10,
				Scale = 0,
			};
			
			// Generate result sql param
			var parProcRes = new SqlParameter
			{
				ParameterName = "@procResult",
				SqlDbType = System.Data.SqlDbType.Int,
				Direction = System.Data.ParameterDirection.Output,
			};
			
			// The table and the field type go in together, so one nFeldTyp applies to every row in
			// the table.
			Database.ExecuteSqlCommand(
			    "EXEC @procResult = [Kunde].[spKundenEigenesFeldCreateOrUpdate] @KundenEigenesFeldAnpassen, @nFeldTyp",
			    new object[]
			    {
					parKundenEigenesFeldAnpassen,
					parNFeldTyp,
					parProcRes
			    }
			);

			// The procedure's return status comes back to the caller unchanged.
			return (int)parProcRes.Value;
		}

		/// <summary>
		/// Kunde_s_p_kundenEigenesFeldLoeschen
		/// </summary>
		/// <param name="kundenEigenesFeldAnpassen"></param>
		public int Kunde_SpKundenEigenesFeldLoeschen(
			DataTable kundenEigenesFeldAnpassen)
		{
			
			
			// The rows identify the fields to delete and use the same column layout as the
			// create-or-update call.
			var parKundenEigenesFeldAnpassen = new SqlParameter
			{
				ParameterName = "@KundenEigenesFeldAnpassen",
				SqlDbType = System.Data.SqlDbType.Structured,
				Direction = System.Data.ParameterDirection.Input,
				Value = kundenEigenesFeldAnpassen ?? (object) Convert.DBNull,   
				TypeName = "Kunde.TYPE_KundenEigenesFeldAnpassen",
			};
			
			// Generate result sql param
			var parProcRes = new SqlParameter
			{
				ParameterName = "@procResult",
				SqlDbType = System.Data.SqlDbType.Int,
				Direction = System.Data.ParameterDirection.Output,
			};
			
			// There is no field-type argument here, unlike the create-or-update call.
			Database.ExecuteSqlCommand(
			    "EXEC @procResult = [Kunde].[spKundenEigenesFeldLoeschen] @KundenEigenesFeldAnpassen",
			    new object[]
			    {
					parKundenEigenesFeldAnpassen,
					parProcRes
			    }
			);

			// The procedure's return status comes back to the caller unchanged.
			return (int)parProcRes.Value;
		}
	}
}
