/*
 * Exposes SQL Server stored procedures as typed methods on the Entity Framework 6 context, one
 * method per procedure. Most methods add an output @procResult parameter that captures the
 * procedure's integer return status through "EXEC @procResult = ...". Nullable and reference
 * arguments are sent as DBNull when they are null, and output parameters are read back only after
 * execution. Procedures that return no rows go through Database.ExecuteSqlCommand, and
 * row-returning ones go through Database.SqlQuery followed by ToList. The one procedure with two
 * result sets uses a raw command with ObjectContext.Translate, and overloads without an out
 * procResult call the full overload and discard the status.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Data.Common;
using System.Data.Entity;
using System.Data.Entity.Core.Objects;
using System.Data.Entity.Infrastructure;
using System.Data.SqlClient;
using Torlenex.JTLWawi.JtlWawi1_0.Entities;
using SharedJtlWawiDb1_0.Ef;

namespace Torlenex.JTLWawi.JtlWawi1_0.Storage
{
	public partial class JtlWawiDbContext : DbContext, IJtlWawiDbContext
	{
		/// <summary>
		/// Runs spArtikelHistoryNachrechnen with two optional integer arguments and returns the
		/// procedure's return status.
		/// </summary>
		public int SpArtikelHistoryNachrechnen(int? kArtikel, int? nNurOhneLagerbesand)
		{
			// The "EXEC @procResult = proc" form makes SQL Server write the procedure's RETURN
			// value into this output parameter. SQL Server sets it to 0 when the procedure has no
			// explicit RETURN, so the later int cast has a value to unbox.
			var procResultParam = new SqlParameter
				{
					ParameterName = "@procResult",
					SqlDbType = System.Data.SqlDbType.Int,
					Direction = System.Data.ParameterDirection.Output
				};
			// GetValueOrDefault yields 0 for a null argument, so without the HasValue check that
			// follows, null would reach the procedure as 0 instead of NULL. For example, a null
			// kArtikel first gets Value 0 and is then replaced by DBNull.
			var kArtikelParam = new SqlParameter
				{
					ParameterName = "@kArtikel",
					SqlDbType = System.Data.SqlDbType.Int,
					Direction = System.Data.ParameterDirection.Input,
					Value = kArtikel.GetValueOrDefault(),
					Precision = 10,
					Scale = 0
				};
			// This replaces the placeholder 0 with DBNull, so the procedure sees SQL NULL whenever
			// the caller passed null.
			if (!kArtikel.HasValue)
				kArtikelParam.Value = DBNull.Value;
			var nNurOhneLagerbesandParam = new SqlParameter
				{
					ParameterName = "@nNurOhneLagerbesand",
					SqlDbType = System.Data.SqlDbType.Int,
					Direction = System.Data.ParameterDirection.Input,
					Value = nNurOhneLagerbesand.GetValueOrDefault(),
					Precision = 10,
					Scale = 0
				};
			if (!nNurOhneLagerbesand.HasValue)
				nNurOhneLagerbesandParam.Value = DBNull.Value;
			
			// The order of names in the SQL text is what binds arguments to the procedure
			// positionally. The order of the SqlParameter objects in the array does not matter,
			// because SqlClient matches them by name.
			Database.ExecuteSqlCommand("EXEC @procResult = [dbo].[spArtikelHistoryNachrechnen] @kArtikel, @nNurOhneLagerbesand", kArtikelParam, nNurOhneLagerbesandParam, procResultParam);
			// The output value is available only after ExecuteSqlCommand has returned, so it is
			// read here and unboxed to int.
			var procResult = (int) procResultParam.Value;
			
			return procResult;
		}
		
		/// <summary>
		/// Runs spBereinigenEaLog with no arguments and returns its return status. The following
		/// no-argument methods follow this same shape.
		/// </summary>
		public int SpBereinigenEaLog()
		{
			var procResultParam = new SqlParameter
				{
					ParameterName = "@procResult",
					SqlDbType = System.Data.SqlDbType.Int,
					Direction = System.Data.ParameterDirection.Output
				};
			
			// The procedure takes no arguments, so the only parameter bound is the output that
			// receives the return status.
			Database.ExecuteSqlCommand("EXEC @procResult = [dbo].[spBereinigenEaLog] ", procResultParam);
			var procResult = (int) procResultParam.Value;
			
			return procResult;
		}
		
		/// <summary>
		/// Same shape as SpBereinigenEaLog, for spBereinigenInaktiveArtikel.
		/// </summary>
		public int SpBereinigenInaktiveArtikel()
		{
			var procResultParam = new SqlParameter
				{
					ParameterName = "@procResult",
					SqlDbType = System.Data.SqlDbType.Int,
					Direction = System.Data.ParameterDirection.Output
				};
			
			Database.ExecuteSqlCommand("EXEC @procResult = [dbo].[spBereinigenInaktiveArtikel] ", procResultParam);
			var procResult = (int) procResultParam.Value;
			
			return procResult;
		}
		
		public int SpBereinigenInaktiveKategorien()
		{
			var procResultParam = new SqlParameter
				{
					ParameterName = "@procResult",
					SqlDbType = System.Data.SqlDbType.Int,
					Direction = System.Data.ParameterDirection.Output
				};
			
			Database.ExecuteSqlCommand("EXEC @procResult = [dbo].[spBereinigenInaktiveKategorien] ", procResultParam);
			var procResult = (int) procResultParam.Value;
			
			return procResult;
		}
		
		public int SpBereinigenInaktiveLieferanten()
		{
			var procResultParam = new SqlParameter
				{
					ParameterName = "@procResult",
					SqlDbType = System.Data.SqlDbType.Int,
					Direction = System.Data.ParameterDirection.Output
				};
			
			Database.ExecuteSqlCommand("EXEC @procResult = [dbo].[spBereinigenInaktiveLieferanten] ", procResultParam);
			var procResult = (int) procResultParam.Value;
			
			return procResult;
		}
		
		public int SpBereinigenInaktiveVariationen()
		{
			var procResultParam = new SqlParameter
				{
					ParameterName = "@procResult",
					SqlDbType = System.Data.SqlDbType.Int,
					Direction = System.Data.ParameterDirection.Output
				};
			
			Database.ExecuteSqlCommand("EXEC @procResult = [dbo].[spBereinigenInaktiveVariationen] ", procResultParam);
			var procResult = (int) procResultParam.Value;
			
			return procResult;
		}

		/// <summary>
		/// Same shape as SpBereinigenEaLog, for spBereinigenVorlagenAngebote.
		/// </summary>
		public int SpBereinigenVorlagenAngebote()
		{
			var procResultParam = new SqlParameter
				{
					ParameterName = "@procResult",
					SqlDbType = System.Data.SqlDbType.Int,
					Direction = System.Data.ParameterDirection.Output
				};
			
			Database.ExecuteSqlCommand("EXEC @procResult = [dbo].[spBereinigenVorlagenAngebote] ", procResultParam);
			var procResult = (int) procResultParam.Value;
			
			return procResult;
		}
		
		/// <summary>
		/// Same no-argument shape, for spBestellungenNichtBezahlteAufVorkommissionieren.
		/// </summary>
		public int SpBestellungenNichtBezahlteAufVorkommissionieren()
		{
			var procResultParam = new SqlParameter
				{
					ParameterName = "@procResult",
					SqlDbType = System.Data.SqlDbType.Int,
					Direction = System.Data.ParameterDirection.Output
				};
			
			Database.ExecuteSqlCommand("EXEC @procResult = [dbo].[spBestellungenNichtBezahlteAufVorkommissionieren] ", procResultParam);
			var procResult = (int) procResultParam.Value;
			
			return procResult;
		}
		
		/// <summary>
		/// Passes a table-valued argument to spBildLoeschenWennNichtVerwendet and returns the
		/// return status.
		/// </summary>
		public int SpBildLoeschenWennNichtVerwendet(IUserDefinedTableType bilder)
		{
			var procResultParam = new SqlParameter
				{
					ParameterName = "@procResult",
					SqlDbType = System.Data.SqlDbType.Int,
					Direction = System.Data.ParameterDirection.Output
				};
			// SqlDbType.Structured marks this as a table-valued parameter. TypeName must name the
			// table type that the procedure declares for @Bilder, or SQL Server rejects the call.
			var bilderParam = new SqlParameter
				{
					ParameterName = "@Bilder",
					SqlDbType = SqlDbType.Structured,
					Direction = ParameterDirection.Input,
					Value = bilder,
					TypeName = "dbo.TYPE_spBildLoeschenWennNichtVerwendet"
				};
			// A null argument is sent as DBNull rather than leaving the parameter's Value unset.
			if (bilderParam.Value == null)
				bilderParam.Value = DBNull.Value;
			
			Database.ExecuteSqlCommand("EXEC @procResult = [dbo].[spBildLoeschenWennNichtVerwendet] @Bilder", bilderParam, procResultParam);
			var procResult = (int) procResultParam.Value;
			
			return procResult;
		}

		/// <summary>
		/// Runs spCleanQueuesForShop for an optional shop key, where null is sent as SQL NULL.
		/// </summary>
		public int SpCleanQueuesForShop(int? kShop)
		{
			var procResultParam = new SqlParameter
				{
					ParameterName = "@procResult",
					SqlDbType = System.Data.SqlDbType.Int,
					Direction = System.Data.ParameterDirection.Output
				};
			var kShopParam = new SqlParameter
				{
					ParameterName = "@kShop",
					SqlDbType = System.Data.SqlDbType.Int,
					Direction = System.Data.ParameterDirection.Input,
					Value = kShop.GetValueOrDefault(),
					Precision = 10,
					Scale = 0
				};
			if (!kShop.HasValue)
				kShopParam.Value = DBNull.Value;
			
			Database.ExecuteSqlCommand("EXEC @procResult = [dbo].[spCleanQueuesForShop] @kShop", kShopParam, procResultParam);
			var procResult = (int) procResultParam.Value;
			
			return procResult;
		}
		
		/// <summary>
		/// Runs spCopyEbayItem with four optional integer inputs and returns the new key through
		/// kItemNew, alongside the return status as the method result.
		/// </summary>
		public int SpCopyEbayItem(int? kItemOld, int? kArtikelNew, int? kSteuerzone, int? nCopyEbaySpecificsMode, out int? kItemNew)
		{
			var procResultParam = new SqlParameter
				{
					ParameterName = "@procResult",
					SqlDbType = System.Data.SqlDbType.Int,
					Direction = System.Data.ParameterDirection.Output
				};
			var kItemOldParam = new SqlParameter
				{
					ParameterName = "@kItemOld",
					SqlDbType = System.Data.SqlDbType.Int,
					Direction = System.Data.ParameterDirection.Input,
					Value = kItemOld.GetValueOrDefault(),
					Precision = 10,
					Scale = 0
				};
			if (!kItemOld.HasValue)
				kItemOldParam.Value = DBNull.Value;
			var kArtikelNewParam = new SqlParameter
				{
					ParameterName = "@kArtikelNew",
					SqlDbType = System.Data.SqlDbType.Int,
					Direction = System.Data.ParameterDirection.Input,
					Value = kArtikelNew.GetValueOrDefault(),
					Precision = 10,
					Scale = 0
				};
			if (!kArtikelNew.HasValue)
				kArtikelNewParam.Value = DBNull.Value;
			var kSteuerzoneParam = new SqlParameter
				{
					ParameterName = "@kSteuerzone",
					SqlDbType = System.Data.SqlDbType.Int,
					Direction = System.Data.ParameterDirection.Input,
					Value = kSteuerzone.GetValueOrDefault(),
					Precision = 10,
					Scale = 0
				};
			if (!kSteuerzone.HasValue)
				kSteuerzoneParam.Value = DBNull.Value;
			var nCopyEbaySpecificsModeParam = new SqlParameter
				{
					ParameterName = "@nCopyEbaySpecificsMode",
					SqlDbType = System.Data.SqlDbType.Int,
					Direction = System.Data.ParameterDirection.Input,
					Value = nCopyEbaySpecificsMode.GetValueOrDefault(),
					Precision = 10,
					Scale = 0
				};
			if (!nCopyEbaySpecificsMode.HasValue)
				nCopyEbaySpecificsModeParam.Value = DBNull.Value;
			// This output parameter has no Value, because the procedure fills it. Precision 10 and
			// Scale 0 describe a plain SQL int.
			var kItemNewParam = new SqlParameter
				{
					ParameterName = "@kItemNew",
					SqlDbType = System.Data.SqlDbType.Int,
					Direction = System.Data.ParameterDirection.Output,
					Precision = 10,
					Scale = 0
				};
			
			// The OUTPUT keyword after @kItemNew is required in the SQL text. Without it, SQL
			// Server treats the argument as input-only and never writes the new key back.
			Database.ExecuteSqlCommand("EXEC @procResult = [dbo].[spCopyEbayItem] @kItemOld, @kArtikelNew, @kSteuerzone, @nCopyEbaySpecificsMode, @kItemNew OUTPUT", kItemOldParam, kArtikelNewParam, kSteuerzoneParam, nCopyEbaySpecificsModeParam, kItemNewParam, procResultParam);
			// An output the procedure left NULL becomes a null int? here instead of failing on an
			// unboxing cast.
			if (IsSqlParameterNull(kItemNewParam))
				kItemNew = null;
			else
				kItemNew = (int) kItemNewParam.Value;
			var procResult = (int) procResultParam.Value;
			
			return procResult;
		}
		
		/// <summary>
		/// Runs spCreateLieferscheinFromPackArtikel and returns two values through out parameters,
		/// kRetLieferschein and nRetError, as well as the return status. The error code and the
		/// status are separate values.
		/// </summary>
		public int SpCreateLieferscheinFromPackArtikel(int? kBestellung, int? kBenutzer, int? kPickliste, string cLieferscheinNr, out int? kRetLieferschein, out int? nRetError)
		{
			var procResultParam = new SqlParameter
				{
					ParameterName = "@procResult",
					SqlDbType = System.Data.SqlDbType.Int,
					Direction = System.Data.ParameterDirection.Output
				};
			var kBestellungParam = new SqlParameter
				{
					ParameterName = "@kBestellung",
					SqlDbType = System.Data.SqlDbType.Int,
					Direction = System.Data.ParameterDirection.Input,
					Value = kBestellung.GetValueOrDefault(),
					Precision = 10,
					Scale = 0
				};
			if (!kBestellung.HasValue)
				kBestellungParam.Value = DBNull.Value;
			var kBenutzerParam = new SqlParameter
				{
					ParameterName = "@kBenutzer",
					SqlDbType = System.Data.SqlDbType.Int,
					Direction = System.Data.ParameterDirection.Input,
					Value = kBenutzer.GetValueOrDefault(),
					Precision = 10,
					Scale = 0
				};
			if (!kBenutzer.HasValue)
				kBenutzerParam.Value = DBNull.Value;
			var kPicklisteParam = new SqlParameter
				{
					ParameterName = "@kPickliste",
					SqlDbType = System.Data.SqlDbType.Int,
					Direction = System.Data.ParameterDirection.Input,
					Value = kPickliste.GetValueOrDefault(),
					Precision = 10,
					Scale = 0
				};
			if (!kPickliste.HasValue)
				kPicklisteParam.Value = DBNull.Value;
			// This string argument is declared as NVarChar with Size 255, which fixes the declared
			// parameter length. An empty string is passed as-is, while null is turned into DBNull
			// just below.
			var cLieferscheinNrParam = new SqlParameter
				{
					ParameterName = "@cLieferscheinNr",
					SqlDbType = System.Data.SqlDbType.NVarChar,
					Direction = System.Data.ParameterDirection.Input,
					Value = cLieferscheinNr,
					Size = 255
				};
			if (cLieferscheinNrParam.Value == null)
				cLieferscheinNrParam.Value = DBNull.Value;
			// This output receives the created record's key. It is read back as null when the
			// procedure leaves it unset.
			var kRetLieferscheinParam = new SqlParameter
				{
					ParameterName = "@kRetLieferschein",
					SqlDbType = System.Data.SqlDbType.Int,
					Direction = System.Data.ParameterDirection.Output,
					Precision = 10,
					Scale = 0
				};
			// This output receives the procedure's own error code, which is separate from the
			// return status captured in @procResult.
			var nRetErrorParam = new SqlParameter
				{
					ParameterName = "@nRetError",
					SqlDbType = System.Data.SqlDbType.Int,
					Direction = System.Data.ParameterDirection.Output,
					Precision = 10,
					Scale = 0
				};
			
			// Both outputs carry the OUTPUT keyword so that SQL Server writes them back to the
			// parameters.
			Database.ExecuteSqlCommand("EXEC @procResult = [dbo].[spCreateLieferscheinFromPackArtikel] @kBestellung, @kBenutzer, @kPickliste, @cLieferscheinNr, @kRetLieferschein OUTPUT, @nRetError OUTPUT", kBestellungParam, kBenutzerParam, kPicklisteParam, cLieferscheinNrParam, kRetLieferscheinParam, nRetErrorParam, procResultParam);
			if (IsSqlParameterNull(kRetLieferscheinParam))
				kRetLieferschein = null;
			else
				kRetLieferschein = (int) kRetLieferscheinParam.Value;
			// Each output is null-checked on its own, so one output can be null while the other
			// has a value.
			if (IsSqlParameterNull(nRetErrorParam))
				nRetError = null;
			else
				nRetError = (int) nRetErrorParam.Value;
			var procResult = (int) procResultParam.Value;
			
			return procResult;
		}
		
		/// <summary>
		/// Runs spDelAllUniqueConstraint for the table name given in cTabelle and returns the
		/// return status.
		/// </summary>
		public int SpDelAllUniqueConstraint(string cTabelle)
		{
			var procResultParam = new SqlParameter
				{
					ParameterName = "@procResult",
					SqlDbType = System.Data.SqlDbType.Int,
					Direction = System.Data.ParameterDirection.Output
				};
			var cTabelleParam = new SqlParameter
				{
					ParameterName = "@cTabelle",
					SqlDbType = System.Data.SqlDbType.NVarChar,
					Direction = System.Data.ParameterDirection.Input,
					Value = cTabelle,
					Size = 255
				};
			if (cTabelleParam.Value == null)
				cTabelleParam.Value = DBNull.Value;
			
			Database.ExecuteSqlCommand("EXEC @procResult = [dbo].[spDelAllUniqueConstraint] @cTabelle", cTabelleParam, procResultParam);
			var procResult = (int) procResultParam.Value;
			
			return procResult;
		}
		
		/// <summary>
		/// Runs spDelConstraint with a table name and a column name, each declared as NVarChar(255)
		/// and sent as NULL when null.
		/// </summary>
		public int SpDelConstraint(string cTabelle, string cSpalte)
		{
			var procResultParam = new SqlParameter
				{
					ParameterName = "@procResult",
					SqlDbType = System.Data.SqlDbType.Int,
					Direction = System.Data.ParameterDirection.Output
				};
			var cTabelleParam = new SqlParameter
				{
					ParameterName = "@cTabelle",
					SqlDbType = System.Data.SqlDbType.NVarChar,
					Direction = System.Data.ParameterDirection.Input,
					Value = cTabelle,
					Size = 255
				};
			if (cTabelleParam.Value == null)
				cTabelleParam.Value = DBNull.Value;
			var cSpalteParam = new SqlParameter
				{
					ParameterName = "@cSpalte",
					SqlDbType = System.Data.SqlDbType.NVarChar,
					Direction = System.Data.ParameterDirection.Input,
					Value = cSpalte,
					Size = 255
				};
			if (cSpalteParam.Value == null)
				cSpalteParam.Value = DBNull.Value;
			
			Database.ExecuteSqlCommand("EXEC @procResult = [dbo].[spDelConstraint] @cTabelle, @cSpalte", cTabelleParam, cSpalteParam, procResultParam);
			var procResult = (int) procResultParam.Value;
			
			return procResult;
		}

		/// <summary>
		/// Runs spDropColumnConstraints. Here the table and column names are declared with Size
		/// 128, not the 255 used by the neighbouring constraint methods.
		/// </summary>
		public int SpDropColumnConstraints(string tableName, string columnName)
		{
			var procResultParam = new SqlParameter
				{
					ParameterName = "@procResult",
					SqlDbType = System.Data.SqlDbType.Int,
					Direction = System.Data.ParameterDirection.Output
				};
			var tableNameParam = new SqlParameter
				{
					ParameterName = "@tableName",
					SqlDbType = System.Data.SqlDbType.NVarChar,
					Direction = System.Data.ParameterDirection.Input,
					Value = tableName,
					Size = 128
				};
			if (tableNameParam.Value == null)
				tableNameParam.Value = DBNull.Value;
			var columnNameParam = new SqlParameter
				{
					ParameterName = "@columnName",
					SqlDbType = System.Data.SqlDbType.NVarChar,
					Direction = System.Data.ParameterDirection.Input,
					Value = columnName,
					Size = 128
				};
			if (columnNameParam.Value == null)
				columnNameParam.Value = DBNull.Value;
			
			Database.ExecuteSqlCommand("EXEC @procResult = [dbo].[spDropColumnConstraints] @tableName, @columnName", tableNameParam, columnNameParam, procResultParam);
			var procResult = (int) procResultParam.Value;
			
			return procResult;
		}
		
		/// <summary>
		/// Runs spEingangsrechnungStatusSetzen with a table-valued argument bound to the table type
		/// named in TypeName.
		/// </summary>
		public int SpEingangsrechnungStatusSetzen(IUserDefinedTableType xEingangsrechnungen)
		{
			var procResultParam = new SqlParameter
				{
					ParameterName = "@procResult",
					SqlDbType = System.Data.SqlDbType.Int,
					Direction = System.Data.ParameterDirection.Output
				};
			var xEingangsrechnungenParam = new SqlParameter
				{
					ParameterName = "@xEingangsrechnungen",
					SqlDbType = SqlDbType.Structured,
					Direction = ParameterDirection.Input,
					Value = xEingangsrechnungen,
					TypeName = "dbo.TYPE_spEingangsrechnungStatusSetzen"
				};
			if (xEingangsrechnungenParam.Value == null)
				xEingangsrechnungenParam.Value = DBNull.Value;
			
			Database.ExecuteSqlCommand("EXEC @procResult = [dbo].[spEingangsrechnungStatusSetzen] @xEingangsrechnungen", xEingangsrechnungenParam, procResultParam);
			var procResult = (int) procResultParam.Value;
			
			return procResult;
		}
		
		/// <summary>
		/// Runs spErrorHandler with a context string and returns the retry count through
		/// deadlockRetries.
		/// </summary>
		public int SpErrorHandler(string context, out byte? deadlockRetries)
		{
			var procResultParam = new SqlParameter
				{
					ParameterName = "@procResult",
					SqlDbType = System.Data.SqlDbType.Int,
					Direction = System.Data.ParameterDirection.Output
				};
			var contextParam = new SqlParameter
				{
					ParameterName = "@Context",
					SqlDbType = System.Data.SqlDbType.NVarChar,
					Direction = System.Data.ParameterDirection.Input,
					Value = context,
					Size = 128
				};
			if (contextParam.Value == null)
				contextParam.Value = DBNull.Value;
			// TinyInt maps to .NET byte, which is why the out parameter is a byte? and the
			// read-back below casts to byte rather than int.
			var deadlockRetriesParam = new SqlParameter
				{
					ParameterName = "@DeadlockRetries",
					SqlDbType = System.Data.SqlDbType.TinyInt,
					Direction = System.Data.ParameterDirection.Output,
					Precision = 3,
					Scale = 0
				};
			
			Database.ExecuteSqlCommand("EXEC @procResult = [dbo].[spErrorHandler] @Context, @DeadlockRetries OUTPUT", contextParam, deadlockRetriesParam, procResultParam);
			// Unboxing the value as int would throw, because SqlClient returns a TinyInt output as
			// a byte.
			if (IsSqlParameterNull(deadlockRetriesParam))
				deadlockRetries = null;
			else
				deadlockRetries = (byte) deadlockRetriesParam.Value;
			var procResult = (int) procResultParam.Value;
			
			return procResult;
		}
		
		/// <summary>
		/// Runs spFulfillmentStockUpdate with XML text, an optional user key and a session id.
		/// </summary>
		public int SpFulfillmentStockUpdate(string xFulfillmentWarenlagerEingaenge, int? kBenutzer, string cSessionId)
		{
			var procResultParam = new SqlParameter
				{
					ParameterName = "@procResult",
					SqlDbType = System.Data.SqlDbType.Int,
					Direction = System.Data.ParameterDirection.Output
				};
			// The XML argument is passed as a string. SQL Server parses it as the Xml type, so
			// malformed text makes the call fail on the server.
			var xFulfillmentWarenlagerEingaengeParam = new SqlParameter
				{
					ParameterName = "@xFulfillmentWarenlagerEingaenge",
					SqlDbType = System.Data.SqlDbType.Xml,
					Direction = System.Data.ParameterDirection.Input,
					Value = xFulfillmentWarenlagerEingaenge
				};
			if (xFulfillmentWarenlagerEingaengeParam.Value == null)
				xFulfillmentWarenlagerEingaengeParam.Value = DBNull.Value;
			var kBenutzerParam = new SqlParameter
				{
					ParameterName = "@kBenutzer",
					SqlDbType = System.Data.SqlDbType.Int,
					Direction = System.Data.ParameterDirection.Input,
					Value = kBenutzer.GetValueOrDefault(),
					Precision = 10,
					Scale = 0
				};
			if (!kBenutzer.HasValue)
				kBenutzerParam.Value = DBNull.Value;
			// The session id is declared as VarChar(100), a non-Unicode type, unlike the NVarChar
			// strings elsewhere.
			var cSessionIdParam = new SqlParameter
				{
					ParameterName = "@cSessionId",
					SqlDbType = System.Data.SqlDbType.VarChar,
					Direction = System.Data.ParameterDirection.Input,
					Value = cSessionId,
					Size = 100
				};
			if (cSessionIdParam.Value == null)
				cSessionIdParam.Value = DBNull.Value;
			
			Database.ExecuteSqlCommand("EXEC @procResult = [dbo].[spFulfillmentStockUpdate] @xFulfillmentWarenlagerEingaenge, @kBenutzer, @cSessionId", xFulfillmentWarenlagerEingaengeParam, kBenutzerParam, cSessionIdParam, procResultParam);
			var procResult = (int) procResultParam.Value;
			
			return procResult;
		}
		
		/// <summary>
		/// Convenience overload that calls the full overload and discards the return status.
		/// </summary>
		public List<SpGetAndUpdatePkReturnModel> SpGetAndUpdatePk(string cName, out int? kId)
		{
			int procResult;
			return SpGetAndUpdatePk(cName, out kId, out procResult );
		}
		
		/// <summary>
		/// Runs spGetAndUpdatePK, returns its rows as a list, and returns the kId output and the
		/// return status through out parameters.
		/// </summary>
		public List<SpGetAndUpdatePkReturnModel> SpGetAndUpdatePk(string cName, out int? kId, out int procResult)
		{
			var procResultParam = new SqlParameter
				{
					ParameterName = "@procResult",
					SqlDbType = System.Data.SqlDbType.Int,
					Direction = System.Data.ParameterDirection.Output
				};
			var cNameParam = new SqlParameter
				{
					ParameterName = "@cName",
					SqlDbType = System.Data.SqlDbType.VarChar,
					Direction = System.Data.ParameterDirection.Input,
					Value = cName,
					Size = 255
				};
			if (cNameParam.Value == null)
				cNameParam.Value = DBNull.Value;
			var kIdParam = new SqlParameter
				{
					ParameterName = "@kId",
					SqlDbType = System.Data.SqlDbType.Int,
					Direction = System.Data.ParameterDirection.Output,
					Precision = 10,
					Scale = 0
				};
			
			// ToList matters for correctness here. SqlClient fills output and return values only
			// after the result reader is fully consumed, so kId and procResult would still be
			// unset if they were read before enumeration.
			var procResultData = Database.SqlQuery<SpGetAndUpdatePkReturnModel>("EXEC @procResult = [dbo].[spGetAndUpdatePK] @cName, @kId OUTPUT", cNameParam, kIdParam, procResultParam).ToList();
			if (IsSqlParameterNull(kIdParam))
				kId = null;
			else
				kId = (int) kIdParam.Value;
			// This is read after the materialization on the query line, for the same reason as
			// kId.
			procResult = (int) procResultParam.Value;
			
			return procResultData;
		}
		
		/// <summary>
		/// Convenience overload that discards the return status.
		/// </summary>
		public List<SpGetItemsOfCategoryIncludingChildrenReturnModel> SpGetItemsOfCategoryIncludingChildren(int? kCategory)
		{
			int procResult;
			return SpGetItemsOfCategoryIncludingChildren(kCategory, out procResult );
		}
		
		/// <summary>
		/// Runs spGetItemsOfCategoryIncludingChildren for an optional category key and returns its
		/// rows as a list.
		/// </summary>
		public List<SpGetItemsOfCategoryIncludingChildrenReturnModel> SpGetItemsOfCategoryIncludingChildren(int? kCategory, out int procResult)
		{
			var procResultParam = new SqlParameter
				{
					ParameterName = "@procResult",
					SqlDbType = System.Data.SqlDbType.Int,
					Direction = System.Data.ParameterDirection.Output
				};
			var kCategoryParam = new SqlParameter
				{
					ParameterName = "@kCategory",
					SqlDbType = System.Data.SqlDbType.Int,
					Direction = System.Data.ParameterDirection.Input,
					Value = kCategory.GetValueOrDefault(),
					Precision = 10,
					Scale = 0
				};
			if (!kCategory.HasValue)
				kCategoryParam.Value = DBNull.Value;
			
			// The rows are materialized with ToList before procResult is read, because the return
			// value arrives only after the reader is drained.
			var procResultData = Database.SqlQuery<SpGetItemsOfCategoryIncludingChildrenReturnModel>("EXEC @procResult = [dbo].[spGetItemsOfCategoryIncludingChildren] @kCategory", kCategoryParam, procResultParam).ToList();
			procResult = (int) procResultParam.Value;
			
			return procResultData;
		}
		
		/// <summary>
		/// Runs spGetKategorienForLieferant and maps its two result sets into one model object.
		/// There is no return-status parameter in this path.
		/// </summary>
		public SpGetKategorienForLieferantReturnModel SpGetKategorienForLieferant(int? kLieferant)
		{
			var kLieferantParam = new SqlParameter
				{
					ParameterName = "@kLieferant",
					SqlDbType = System.Data.SqlDbType.Int,
					Direction = System.Data.ParameterDirection.Input,
					Value = kLieferant.GetValueOrDefault(),
					Precision = 10,
					Scale = 0
				};
			if (!kLieferant.HasValue)
				kLieferantParam.Value = DBNull.Value;
			
			var procResultData = new SpGetKategorienForLieferantReturnModel();
			// The command is created on the context's own connection and uses
			// CommandType.StoredProcedure, so no EXEC text is needed. The key parameter is bound
			// by name.
			var cmd = Database.Connection.CreateCommand();
			cmd.CommandType = CommandType.StoredProcedure;
			cmd.CommandText = "[dbo].[spGetKategorienForLieferant]";
			cmd.Parameters.Add(kLieferantParam);
			
			// This flag is set only when this method opens the connection. The finally block then
			// closes it only in that case, and a connection the caller already had open stays
			// open.
			var wasOpen = false;
			DbDataReader reader = null;
			try
			{
				if (Database.Connection.State != ConnectionState.Open)
				{
					Database.Connection.Open();
					wasOpen = true;
				}
				
				// A single reader serves both result sets. They must be consumed in order, first
				// with Translate and then after NextResult.
				reader = cmd.ExecuteReader();
				// ObjectContext.Translate maps reader columns to the model's properties by name,
				// without tracking the results as entities.
				var context = ((IObjectContextAdapter)this).ObjectContext;
				
				// ToList drains the first result set completely, which has to happen before the
				// reader can move to the next one.
				procResultData.ResultSet1 = context.Translate<SpGetKategorienForLieferantReturnModel.ResultSetModel1>(reader).ToList();
				
				// NextResult advances the reader to the procedure's second result set.
				reader.NextResult();
				procResultData.ResultSet2 = context.Translate<SpGetKategorienForLieferantReturnModel.ResultSetModel2>(reader).ToList();
			}
			finally {
				// The reader is disposed before the command, and the connection is closed last and
				// only if this method opened it. These steps also run when execution or mapping
				// throws.
				if (reader != null) reader.Dispose();
				cmd.Dispose();
				if (wasOpen) Database.Connection.Close();
			}
			
			return procResultData;
		}
		
		/// <summary>
		/// Convenience overload that discards the return status.
		/// </summary>
		public List<SpGetKategorienRabattByArtikelKeyReturnModel> SpGetKategorienRabattByArtikelKey(int? kArtikel)
		{
			int procResult;
			return SpGetKategorienRabattByArtikelKey(kArtikel, out procResult );
		}
		
		/// <summary>
		/// Runs spGetKategorienRabattByArtikelKey for an optional article key and returns the rows,
		/// with the return status available through procResult.
		/// </summary>
		public List<SpGetKategorienRabattByArtikelKeyReturnModel> SpGetKategorienRabattByArtikelKey(int? kArtikel, out int procResult)
		{
			var procResultParam = new SqlParameter
				{
					ParameterName = "@procResult",
					SqlDbType = System.Data.SqlDbType.Int,
					Direction = System.Data.ParameterDirection.Output
				};
			var kArtikelParam = new SqlParameter
				{
					ParameterName = "@kArtikel",
					SqlDbType = System.Data.SqlDbType.Int,
					Direction = System.Data.ParameterDirection.Input,
					Value = kArtikel.GetValueOrDefault(),
					Precision = 10,
					Scale = 0
				};
			if (!kArtikel.HasValue)
				kArtikelParam.Value = DBNull.Value;
			
			// The rows are materialized before procResult is read, because the return value is set
			// only once the reader has been consumed.
			var procResultData = Database.SqlQuery<SpGetKategorienRabattByArtikelKeyReturnModel>("EXEC @procResult = [dbo].[spGetKategorienRabattByArtikelKey] @kArtikel", kArtikelParam, procResultParam).ToList();
			procResult = (int) procResultParam.Value;
			
			return procResultData;
		}

		/// <summary>
		/// Convenience overload that passes the table-valued key list to the overload with an out
		/// procResult and discards that status.
		/// </summary>
		public List<SpGetKategorienRabattByIdReturnModel> SpGetKategorienRabattById(IUserDefinedTableType kategorieKeys)
		{
			int procResult;
			return SpGetKategorienRabattById(kategorieKeys, out procResult );
		}
	}
}
