/*
 * Wraps stored procedures in the SQL Server WMS schema as methods on the Entity Framework context.
 * Each method turns its arguments into typed SqlParameters, mapping null to DBNull.Value. It adds
 * an output parameter that catches the procedure's RETURN status through the "EXEC @procResult =
 * ..." form, then runs the command on the context's Database connection. Procedures that return no
 * rows go through ExecuteSqlCommand and hand back only the status. The two swap procedures go
 * through SqlQuery: they read rows into a list first, then read the @nRet output and the status.
 * Calls share no state beyond the connection and can run in any order.
 */
using System;
using System.Data;
using System.Data.Entity;
using System.Linq;

using System.Data.SqlClient;
using SharedJtlWawiDb1_0.Ef;

using System.Data.Entity.Core;
using System.Data.Entity.Core.Objects;

using System.Collections.Generic;
using Torlenex.JTLWawi.JtlWawi1_0.Entities;

namespace Torlenex.JTLWawi.JtlWawi1_0.Storage
{
    public partial class JtlWawiDbContext : DbContext, IJtlWawiDbContext
    {
        #region Stored Procedures



        /// <summary>
        /// Sends order positions as a table-valued parameter. The Structured type and TypeName must
        /// name an existing server-side table type, and the rows in auftragPos must match that
        /// type's columns, or the server rejects the call.
        /// </summary>
        public int WMS_SpReserviereAuftragPosVomPlatz(IUserDefinedTableType auftragPos, Nullable<int> kWarenlagerPlatz, Nullable<int> kPickliste, Nullable<int> kWarenlager, Nullable<int> kBenutzer)
        {
            var myParameter1 = new SqlParameter { ParameterName = "@AuftragPos", SqlDbType = SqlDbType.Structured, Direction = ParameterDirection.Input, Value = auftragPos, TypeName = "WMS.TYPE_spReserviereAuftragPosVomPlatz" };
            // A SqlParameter whose Value is null counts as not supplied in ADO.NET, so the
            // procedure would see a missing argument. Swapping in DBNull.Value sends an explicit
            // SQL NULL instead.
            if (myParameter1.Value == null)
            {
                myParameter1.Value = DBNull.Value;
            }

            // The (Object) cast is needed because int? and DBNull share no common type for the ??
            // operator. Precision 10 and Scale 0 just describe a plain SQL int.
            var kWarenlagerPlatzParameter = new SqlParameter
            {
                ParameterName = "@kWarenlagerPlatz",
                SqlDbType = SqlDbType.Int,
                Direction = ParameterDirection.Input,
                Value = kWarenlagerPlatz ?? (Object)DBNull.Value,
                Precision = 10,
                Scale = 0
            };

            var kPicklisteParameter = new SqlParameter
            {
                ParameterName = "@kPickliste",
                SqlDbType = SqlDbType.Int,
                Direction = ParameterDirection.Input,
                Value = kPickliste ?? (Object)DBNull.Value,
                Precision = 10,
                Scale = 0
            };

            var kWarenlagerParameter = new SqlParameter
            {
                ParameterName = "@kWarenlager",
                SqlDbType = SqlDbType.Int,
                Direction = ParameterDirection.Input,
                Value = kWarenlager ?? (Object)DBNull.Value,
                Precision = 10,
                Scale = 0
            };

            var kBenutzerParameter = new SqlParameter
            {
                ParameterName = "@kBenutzer",
                SqlDbType = SqlDbType.Int,
                Direction = ParameterDirection.Input,
                Value = kBenutzer ?? (Object)DBNull.Value,
                Precision = 10,
                Scale = 0
            };

            // Gets no Value; SQL Server fills it from the procedure's RETURN status, which is 0 if
            // the procedure never executes a RETURN with a value.
            var procResultParameter = new SqlParameter { ParameterName = "@procResult", SqlDbType = SqlDbType.Int, Direction = ParameterDirection.Output };

            // Arguments are passed by position in the EXEC text, not by name. The order here must
            // match the procedure's declared parameter order, whatever the C# names are. The row
            // count that ExecuteSqlCommand returns is discarded.
            Database.ExecuteSqlCommand("EXEC @procResult = [WMS].[spReserviereAuftragPosVomPlatz] @AuftragPos, @kWarenlagerPlatz, @kPickliste, @kWarenlager, @kBenutzer"
, myParameter1, kWarenlagerPlatzParameter, kPicklisteParameter, kWarenlagerParameter, kBenutzerParameter, procResultParameter);

            // This is reached only if the command did not throw. The cast to int holds because a
            // procedure's return status is always an int.
            return (int)procResultParameter.Value;

        }

        /// <summary>
        /// Calls the procedure that splits a pick list by order, passing the source order, the new
        /// order, the warehouse and the pick list. Any null becomes SQL NULL. The caller gets only
        /// the return status and must interpret it.
        /// </summary>
        public int WMS_SpSplitPicklisteByAuftrag(Nullable<int> kBestellung, Nullable<int> kBestellungNewOrder, Nullable<int> kWarenlager, Nullable<int> kPickliste)
        {

            var kBestellungParameter = new SqlParameter
            {
                ParameterName = "@kBestellung",
                SqlDbType = SqlDbType.Int,
                Direction = ParameterDirection.Input,
                Value = kBestellung ?? (Object)DBNull.Value,
                Precision = 10,
                Scale = 0
            };

            var kBestellungNewOrderParameter = new SqlParameter
            {
                ParameterName = "@kBestellungNewOrder",
                SqlDbType = SqlDbType.Int,
                Direction = ParameterDirection.Input,
                Value = kBestellungNewOrder ?? (Object)DBNull.Value,
                Precision = 10,
                Scale = 0
            };

            var kWarenlagerParameter = new SqlParameter
            {
                ParameterName = "@kWarenlager",
                SqlDbType = SqlDbType.Int,
                Direction = ParameterDirection.Input,
                Value = kWarenlager ?? (Object)DBNull.Value,
                Precision = 10,
                Scale = 0
            };

            var kPicklisteParameter = new SqlParameter
            {
                ParameterName = "@kPickliste",
                SqlDbType = SqlDbType.Int,
                Direction = ParameterDirection.Input,
                Value = kPickliste ?? (Object)DBNull.Value,
                Precision = 10,
                Scale = 0
            };

            var procResultParameter = new SqlParameter { ParameterName = "@procResult", SqlDbType = SqlDbType.Int, Direction = ParameterDirection.Output };

            // The four keys go in by position, in the order kBestellung, kBestellungNewOrder,
            // kWarenlager, kPickliste.
            Database.ExecuteSqlCommand("EXEC @procResult = [WMS].[spSplitPicklisteByAuftrag] @kBestellung, @kBestellungNewOrder, @kWarenlager, @kPickliste"
, kBestellungParameter, kBestellungNewOrderParameter, kWarenlagerParameter, kPicklisteParameter, procResultParameter);

            return (int)procResultParameter.Value;

        }


        /// <summary>
        /// Same pattern as the order split, keyed by delivery note and pick list; returns only the
        /// status code.
        /// </summary>
        public int WMS_SpSplitPicklisteByLieferschein(Nullable<int> kLieferschein, Nullable<int> kPickliste)
        {

            var kLieferscheinParameter = new SqlParameter
            {
                ParameterName = "@kLieferschein",
                SqlDbType = SqlDbType.Int,
                Direction = ParameterDirection.Input,
                Value = kLieferschein ?? (Object)DBNull.Value,
                Precision = 10,
                Scale = 0
            };

            var kPicklisteParameter = new SqlParameter
            {
                ParameterName = "@kPickliste",
                SqlDbType = SqlDbType.Int,
                Direction = ParameterDirection.Input,
                Value = kPickliste ?? (Object)DBNull.Value,
                Precision = 10,
                Scale = 0
            };

            var procResultParameter = new SqlParameter { ParameterName = "@procResult", SqlDbType = SqlDbType.Int, Direction = ParameterDirection.Output };

            Database.ExecuteSqlCommand("EXEC @procResult = [WMS].[spSplitPicklisteByLieferschein] @kLieferschein, @kPickliste"
, kLieferscheinParameter, kPicklisteParameter, procResultParameter);

            return (int)procResultParameter.Value;

        }

#pragma warning disable CS1591 

	
		/// <summary>
		/// Convenience overload for callers that do not need the return status. It forwards to the
		/// full overload and drops procResult, but still passes nRet out.
		/// </summary>
		public List<WMS_SpTauschePicklistePosUeberPlaetzeReturnModel> WMS_SpTauschePicklistePosUeberPlaetze(Nullable<int> kPicklistePos, Nullable<decimal> fPickMenge, string cMhd, string cCharge, Nullable<int> kLhm, Nullable<int> kBenutzer, Nullable<int> nStatusNachPick, out Nullable<int> nRet)
		{
		    int procResult;
			return WMS_SpTauschePicklistePosUeberPlaetze(kPicklistePos, fPickMenge, cMhd, cCharge, kLhm, kBenutzer, nStatusNachPick, out nRet, out procResult);
		}

		public List<WMS_SpTauschePicklistePosUeberPlaetzeReturnModel> WMS_SpTauschePicklistePosUeberPlaetze(Nullable<int> kPicklistePos, Nullable<decimal> fPickMenge, string cMhd, string cCharge, Nullable<int> kLhm, Nullable<int> kBenutzer, Nullable<int> nStatusNachPick, out Nullable<int> nRet, out int procResult)
		{
		
			var kPicklistePosParameter = new SqlParameter
			{
				ParameterName = "@kPicklistePos",
				SqlDbType = SqlDbType.Int,
				Direction = ParameterDirection.Input,
				Value = kPicklistePos ?? (Object)DBNull.Value,
				Precision = 10,
				Scale = 0
			};
			
			// Precision 25 with Scale 13 leaves 12 digits before the decimal point. A quantity of
			// 1.5 is sent as 1.5000000000000, and a value with 13 or more integer digits does not
			// fit.
			var fPickMengeParameter = new SqlParameter
			{
				ParameterName = "@fPickMenge",
				SqlDbType = SqlDbType.Decimal,
				Direction = ParameterDirection.Input,
				Value = fPickMenge ?? (Object)DBNull.Value,
				Precision = 25,
				Scale = 13
			};
			
			// The Size of 255 limits how many characters are sent for this NVarChar argument.
			var cMhdParameter = new SqlParameter
			{
				ParameterName = "@cMhd",
				SqlDbType = SqlDbType.NVarChar,
				Direction = ParameterDirection.Input,
				Value = cMhd,
				Size = 255
			};
			// Strings cannot use the ?? DBNull pattern that the Nullable ints use, so null is
			// replaced after construction.
			if (cMhdParameter.Value == null)
			{
				cMhdParameter.Value = DBNull.Value;
			}
			
			var cChargeParameter = new SqlParameter
			{
				ParameterName = "@cCharge",
				SqlDbType = SqlDbType.NVarChar,
				Direction = ParameterDirection.Input,
				Value = cCharge,
				Size = 255
			};
			if (cChargeParameter.Value == null)
			{
				cChargeParameter.Value = DBNull.Value;
			}
			
			// The parameter name only has to match the placeholder in this method's EXEC text. The
			// other swap method uses @kLhm, and each command stands on its own.
			var kLhmParameter = new SqlParameter
			{
				ParameterName = "@kLHM",
				SqlDbType = SqlDbType.Int,
				Direction = ParameterDirection.Input,
				Value = kLhm ?? (Object)DBNull.Value,
				Precision = 10,
				Scale = 0
			};
			
			var kBenutzerParameter = new SqlParameter
			{
				ParameterName = "@kBenutzer",
				SqlDbType = SqlDbType.Int,
				Direction = ParameterDirection.Input,
				Value = kBenutzer ?? (Object)DBNull.Value,
				Precision = 10,
				Scale = 0
			};

            var nStatusNachPickParameter = new SqlParameter
            {
                ParameterName = "@nStatusNachPick",
                SqlDbType = SqlDbType.Int,
                Direction = ParameterDirection.Input,
                Value = nStatusNachPick ?? (Object)DBNull.Value,
                Precision = 10,
                Scale = 0
            };

            // Has no Value and only receives data. The EXEC text marks @nRet with OUTPUT; without
            // that keyword the server would not write a value back.
            var nRetParameter = new SqlParameter
			{
				ParameterName = "@nRet",
				SqlDbType = SqlDbType.Int,
				Direction = ParameterDirection.Output, 				Precision = 10, 				Scale = 0 			};
			var procResultParameter = new SqlParameter { ParameterName = "@procResult", SqlDbType = SqlDbType.Int, Direction = ParameterDirection.Output };

            // ToList is needed before reading either output parameter. ADO.NET fills output and
            // return values only after the result set has been fully read and the reader closed,
            // so reading them while enumeration is still deferred would find them empty.
            var results = Database.SqlQuery<WMS_SpTauschePicklistePosUeberPlaetzeReturnModel>("EXEC @procResult = [WMS].[spTauschePicklistePosUeberPlaetze] @kPicklistePos, @fPickMenge, @cMhd, @cCharge, @kLHM, @kBenutzer, @nStatusNachPick, @nRet OUTPUT", kPicklistePosParameter, fPickMengeParameter, cMhdParameter, cChargeParameter, kLhmParameter, kBenutzerParameter, nStatusNachPickParameter, nRetParameter, procResultParameter).ToList();
			// If the procedure never assigned @nRet, the value comes back as DBNull and nRet
			// becomes null. Otherwise it is cast to int.
			nRet = IsSqlParameterNull(nRetParameter) ? (int?) null : (int) nRetParameter.Value;
			// Read only after ToList above, for the reason given there.
			procResult = (int) procResultParameter.Value;
			return results;
		}

		
		/// <summary>
		/// Convenience overload that drops the return status. The argument order (cCharge before
		/// cMhd) differs from the other swap method, so callers must not swap them when switching
		/// between the two.
		/// </summary>
		public List<WMS_SpTauscheUndPickeReturnModel> WMS_SpTauscheUndPicke(Nullable<int> kPicklistePos, Nullable<decimal> nMenge, string cCharge, string cMhd, Nullable<int> kLhm, Nullable<int> kBenutzer, Nullable<int> nStatusNachPick, Nullable<int> nRestmengeLoeschen, out Nullable<int> nRet)
		{
		    int procResult;
			return WMS_SpTauscheUndPicke(kPicklistePos, nMenge, cCharge, cMhd, kLhm, kBenutzer, nStatusNachPick, nRestmengeLoeschen, out nRet, out procResult);
		}

		public List<WMS_SpTauscheUndPickeReturnModel> WMS_SpTauscheUndPicke(Nullable<int> kPicklistePos, Nullable<decimal> nMenge, string cCharge, string cMhd, Nullable<int> kLhm, Nullable<int> kBenutzer, Nullable<int> nStatusNachPick, Nullable<int> nRestmengeLoeschen, out Nullable<int> nRet, out int procResult)
		{
		
			var kPicklistePosParameter = new SqlParameter
			{
				ParameterName = "@kPicklistePos",
				SqlDbType = SqlDbType.Int,
				Direction = ParameterDirection.Input,
				Value = kPicklistePos ?? (Object)DBNull.Value,
				Precision = 10,
				Scale = 0
			};
			
			// Uses the same decimal(25,13) shape as fPickMenge in the other swap method.
			var nMengeParameter = new SqlParameter
			{
				ParameterName = "@nMenge",
				SqlDbType = SqlDbType.Decimal,
				Direction = ParameterDirection.Input,
				Value = nMenge ?? (Object)DBNull.Value,
				Precision = 25,
				Scale = 13
			};
			
			var cChargeParameter = new SqlParameter
			{
				ParameterName = "@cCharge",
				SqlDbType = SqlDbType.NVarChar,
				Direction = ParameterDirection.Input,
				Value = cCharge,
				Size = 255
			};
			// Null batch strings go to the server as SQL NULL, not as an unsupplied parameter.
			if (cChargeParameter.Value == null)
			{
				cChargeParameter.Value = DBNull.Value;
			}
			
			var cMhdParameter = new SqlParameter
			{
				ParameterName = "@cMHD",
				SqlDbType = SqlDbType.NVarChar,
				Direction = ParameterDirection.Input,
				Value = cMhd,
				Size = 255
			};
			if (cMhdParameter.Value == null)
			{
				cMhdParameter.Value = DBNull.Value;
			}
			
			var kLhmParameter = new SqlParameter
			{
				ParameterName = "@kLhm",
				SqlDbType = SqlDbType.Int,
				Direction = ParameterDirection.Input,
				Value = kLhm ?? (Object)DBNull.Value,
				Precision = 10,
				Scale = 0
			};
			
			var kBenutzerParameter = new SqlParameter
			{
				ParameterName = "@kBenutzer",
				SqlDbType = SqlDbType.Int,
				Direction = ParameterDirection.Input,
				Value = kBenutzer ?? (Object)DBNull.Value,
				Precision = 10,
				Scale = 0
			};
			
			var nStatusNachPickParameter = new SqlParameter
			{
				ParameterName = "@nStatusNachPick",
				SqlDbType = SqlDbType.Int,
				Direction = ParameterDirection.Input,
				Value = nStatusNachPick ?? (Object)DBNull.Value,
				Precision = 10,
				Scale = 0
			};
			
			// Passed through as a nullable int with no checks in this method; the procedure alone
			// decides which values it accepts.
			var nRestmengeLoeschenParameter = new SqlParameter
			{
				ParameterName = "@nRestmengeLoeschen",
				SqlDbType = SqlDbType.Int,
				Direction = ParameterDirection.Input,
				Value = nRestmengeLoeschen ?? (Object)DBNull.Value,
				Precision = 10,
				Scale = 0
			};

            var nRetParameter = new SqlParameter
			{
				ParameterName = "@nRet",
				SqlDbType = SqlDbType.Int,
				Direction = ParameterDirection.Output, 				Precision = 10, 				Scale = 0 			};
			var procResultParameter = new SqlParameter { ParameterName = "@procResult", SqlDbType = SqlDbType.Int, Direction = ParameterDirection.Output };

            // Materialized with ToList before the output parameters are read, just as in the other
            // swap method.
            var results = Database.SqlQuery<WMS_SpTauscheUndPickeReturnModel>("EXEC @procResult = [WMS].[spTauscheUndPicke] @kPicklistePos, @nMenge, @cCharge, @cMHD, @kLhm, @kBenutzer, @nStatusNachPick, @nRestmengeLoeschen, @nRet OUTPUT", kPicklistePosParameter, nMengeParameter, cChargeParameter, cMhdParameter, kLhmParameter, kBenutzerParameter, nStatusNachPickParameter, nRestmengeLoeschenParameter, nRetParameter, procResultParameter).ToList();
			// A null nRet means the procedure left @nRet unset. Callers must tell this apart from
			// any numeric code.
			nRet = IsSqlParameterNull(nRetParameter) ? (int?) null : (int) nRetParameter.Value;
			procResult = (int) procResultParameter.Value;
			return results;
		}

		
		/// <summary>
		/// Runs the partial-quantity packing procedure for one order and pick list. It passes a
		/// timestamp and a goods-in slot, and returns only the status code.
		/// </summary>
		public int WMS_SpTeilmengenVerpacken(Nullable<int> kBenutzer, Nullable<int> kWarenlager, Nullable<int> kBestellung, Nullable<int> kPickliste, Nullable<DateTime> dTimestamp, Nullable<int> teilmengenWePlatz)
		{
		
			var kBenutzerParameter = new SqlParameter
			{
				ParameterName = "@kBenutzer",
				SqlDbType = SqlDbType.Int,
				Direction = ParameterDirection.Input,
				Value = kBenutzer ?? (Object)DBNull.Value,
				Precision = 10,
				Scale = 0
			};
			
			var kWarenlagerParameter = new SqlParameter
			{
				ParameterName = "@kWarenlager",
				SqlDbType = SqlDbType.Int,
				Direction = ParameterDirection.Input,
				Value = kWarenlager ?? (Object)DBNull.Value,
				Precision = 10,
				Scale = 0
			};
			
			var kBestellungParameter = new SqlParameter
			{
				ParameterName = "@kBestellung",
				SqlDbType = SqlDbType.Int,
				Direction = ParameterDirection.Input,
				Value = kBestellung ?? (Object)DBNull.Value,
				Precision = 10,
				Scale = 0
			};
			
			var kPicklisteParameter = new SqlParameter
			{
				ParameterName = "@kPickliste",
				SqlDbType = SqlDbType.Int,
				Direction = ParameterDirection.Input,
				Value = kPickliste ?? (Object)DBNull.Value,
				Precision = 10,
				Scale = 0
			};
			
			// SqlDbType.DateTime is the legacy SQL datetime type. It only accepts dates from 1753
			// on, so DateTime.MinValue makes the call fail. Times are rounded to steps of .000,
			// .003 or .007 seconds.
			var dTimestampParameter = new SqlParameter
			{
				ParameterName = "@dTimestamp",
				SqlDbType = SqlDbType.DateTime,
				Direction = ParameterDirection.Input,
				Value = dTimestamp ?? (Object)DBNull.Value
			};
			
			// The C# argument teilmengenWePlatz goes to the server as @TeilmengenWEPlatz. Only the
			// name in the EXEC text matters, and it is passed by position.
			var teilmengenWePlatzParameter = new SqlParameter
			{
				ParameterName = "@TeilmengenWEPlatz",
				SqlDbType = SqlDbType.Int,
				Direction = ParameterDirection.Input,
				Value = teilmengenWePlatz ?? (Object)DBNull.Value,
				Precision = 10,
				Scale = 0
			};

            var procResultParameter = new SqlParameter { ParameterName = "@procResult", SqlDbType = SqlDbType.Int, Direction = ParameterDirection.Output };

            // Six inputs and the status output, passed positionally in the order shown; the row
            // count is discarded.
            Database.ExecuteSqlCommand("EXEC @procResult = [WMS].[spTeilmengenVerpacken] @kBenutzer, @kWarenlager, @kBestellung, @kPickliste, @dTimestamp, @TeilmengenWEPlatz", kBenutzerParameter, kWarenlagerParameter, kBestellungParameter, kPicklisteParameter, dTimestampParameter, teilmengenWePlatzParameter, procResultParameter);
			return (int) procResultParameter.Value;
		}

		
		/// <summary>
		/// Runs the shipping-box check for one warehouse. The return status is the only result, and
		/// there are no rows or other outputs.
		/// </summary>
		public int WMS_SpVersandBoxenPruefen(Nullable<int> kWarenlager)
		{
		
			var kWarenlagerParameter = new SqlParameter
			{
				ParameterName = "@kWarenlager",
				SqlDbType = SqlDbType.Int,
				Direction = ParameterDirection.Input,
				Value = kWarenlager ?? (Object)DBNull.Value,
				Precision = 10,
				Scale = 0
			};

            var procResultParameter = new SqlParameter { ParameterName = "@procResult", SqlDbType = SqlDbType.Int, Direction = ParameterDirection.Output };

            Database.ExecuteSqlCommand("EXEC @procResult = [WMS].[spVersandBoxenPruefen] @kWarenlager", kWarenlagerParameter, procResultParameter);
			return (int) procResultParameter.Value;
		}
		
		/// <summary>
		/// Runs the shipping-box warehouse check for one order; only the return status comes back.
		/// </summary>
		public int WMS_SpVersandBoxenWarenlagerPruefen(Nullable<int> kBestellung)
		{
		
			var kBestellungParameter = new SqlParameter
			{
				ParameterName = "@kBestellung",
				SqlDbType = SqlDbType.Int,
				Direction = ParameterDirection.Input,
				Value = kBestellung ?? (Object)DBNull.Value,
				Precision = 10,
				Scale = 0
			};

            var procResultParameter = new SqlParameter { ParameterName = "@procResult", SqlDbType = SqlDbType.Int, Direction = ParameterDirection.Output };

            Database.ExecuteSqlCommand("EXEC @procResult = [WMS].[spVersandBoxenWarenlagerPruefen] @kBestellung", kBestellungParameter, procResultParameter);
			return (int) procResultParameter.Value;
		}
		
		public int WMS_SpVersandBoxPruefen(Nullable<int> kLhm, Nullable<int> nAusDemWe)
		{
		
			var kLhmParameter = new SqlParameter
			{
				ParameterName = "@kLHM",
				SqlDbType = SqlDbType.Int,
				Direction = ParameterDirection.Input,
				Value = kLhm ?? (Object)DBNull.Value,
				Precision = 10,
				Scale = 0
			};
			
			var nAusDemWeParameter = new SqlParameter
			{
				ParameterName = "@nAusDemWE",
				SqlDbType = SqlDbType.Int,
				Direction = ParameterDirection.Input,
				Value = nAusDemWe ?? (Object)DBNull.Value,
				Precision = 10,
				Scale = 0
			};

            var procResultParameter = new SqlParameter { ParameterName = "@procResult", SqlDbType = SqlDbType.Int, Direction = ParameterDirection.Output };

            // The procedure's parameter order must be @kLHM then @nAusDemWE, since both are passed
            // by position.
            Database.ExecuteSqlCommand("EXEC @procResult = [WMS].[spVersandBoxPruefen] @kLHM, @nAusDemWE", kLhmParameter, nAusDemWeParameter, procResultParameter);
			return (int) procResultParameter.Value;
		}

#pragma warning restore CS1591 

	#endregion

    }

}
