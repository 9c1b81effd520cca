/*
 * Exposes SQL Server stored procedures from the Maintenance, Pos, pps and Rechnung schemas as
 * typed methods on the Entity Framework 6 context. Most methods build one SqlParameter per
 * argument, turning a missing value into DBNull.Value, and run an "EXEC @procResult = ..."
 * statement through Database.ExecuteSqlCommand or Database.SqlQuery. They then return the
 * procedure's integer return code from the @procResult output parameter. The shrink wrapper
 * instead runs its procedure through its own command on the context's connection, so it can read
 * four result sets in a fixed order. The methods share no state except the context's Database
 * connection, and they need no particular call order.
 */
using SharedJtlWawiDb1_0.Ef;
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Linq;
using Torlenex.JTLWawi.JtlWawi1_0.Entities;

namespace Torlenex.JTLWawi.JtlWawi1_0.Storage
{
	public partial class JtlWawiDbContext : System.Data.Entity.DbContext, IJtlWawiDbContext
	{
		/// <summary>
		/// Needs its own DbCommand instead of ExecuteSqlCommand because the procedure returns four
		/// result sets. The sets are read strictly in order, so ResultSet1 through ResultSet4 fill
		/// from the first through the fourth set the procedure emits. Unlike the other wrappers,
		/// this one returns no procedure return code.
		/// </summary>
		public Maintenance_SpShrinkTransactionFileReturnModel Maintenance_SpShrinkTransactionFile(string datenbankName)
		{
			// Size 100 sets the declared NVARCHAR length. SqlParameter cuts a longer database name
			// down to 100 characters before it is sent.
			var datenbankNameParam = new SqlParameter
			{
				ParameterName = "@DatenbankName",
				SqlDbType = SqlDbType.NVarChar,
				Direction = ParameterDirection.Input,
				Value = datenbankName,
				Size = 100,
			};
			// ADO.NET sends DBNull.Value as SQL NULL. A plain null Value would leave the parameter
			// without a value, so a null name is swapped for DBNull here.
			if (datenbankNameParam.Value == null)
				datenbankNameParam.Value = DBNull.Value;

			var result = new Maintenance_SpShrinkTransactionFileReturnModel();
			// The command is created from the context's own connection, so it runs in whatever
			// connection state the context currently holds.
			var command = Database.Connection.CreateCommand();
			command.CommandType = CommandType.StoredProcedure;
			command.CommandText = "[Maintenance].[spShrinkTransactionFile]";
			command.Parameters.Add(datenbankNameParam);

			// Records whether this method opened the connection itself. If a caller already opened
			// the connection, for example around a transaction, the finally block leaves it open.
			// If the connection was closed on entry, it is closed again on exit.
			var closeConnection = false;
			System.Data.Common.DbDataReader reader = null;
			try
			{
				if (Database.Connection.State != ConnectionState.Open)
				{
					Database.Connection.Open();
					closeConnection = true;
				}

				// The reader and the command are disposed in the finally block, so the connection is
				// free for the caller's next command, even when reading fails.
				reader = command.ExecuteReader();
				// Translate maps reader columns to the model's properties by name. It reads lazily
				// from the live reader, so ToList must take in every row of a set before
				// NextResult moves the reader on.
				var objectContext = ((System.Data.Entity.Infrastructure.IObjectContextAdapter)this).ObjectContext;
				result.ResultSet1 = objectContext.Translate<Maintenance_SpShrinkTransactionFileReturnModel.ResultSetModel1>(reader).ToList();

				// Moves to the second result set. The order of these blocks must match the order
				// in which the procedure emits its sets. Swapping two of them would map rows onto
				// the wrong model type.
				reader.NextResult();
				result.ResultSet2 = objectContext.Translate<Maintenance_SpShrinkTransactionFileReturnModel.ResultSetModel2>(reader).ToList();

				reader.NextResult();
				result.ResultSet3 = objectContext.Translate<Maintenance_SpShrinkTransactionFileReturnModel.ResultSetModel3>(reader).ToList();

				reader.NextResult();
				result.ResultSet4 = objectContext.Translate<Maintenance_SpShrinkTransactionFileReturnModel.ResultSetModel4>(reader).ToList();
			}
			finally
			{
				// The reader is still null if opening the connection or ExecuteReader threw, hence
				// the null-conditional call.
				reader?.Dispose();
				command.Dispose();
				if (closeConnection)
					Database.Connection.Close();
			}
			return result;
		}

		public int Maintenance_SpStuecklistenAktualisieren(int? kArtikel, string cArtNr)
		{
			// As an output parameter with no Value, @procResult is filled by SqlClient after
			// execution. The EXEC assignment always yields an int, so the cast in the return reads
			// the procedure's status code.
			var procResultParam = new SqlParameter
			{
				ParameterName = "@procResult",
				SqlDbType = SqlDbType.Int,
				Direction = ParameterDirection.Output,
			};
			// Precision 10 and Scale 0 match SQL int, whose largest values have ten digits. A null
			// kArtikel is sent as SQL NULL through the ?? fallback.
			var kArtikelParam = new SqlParameter
			{
				ParameterName = "@kArtikel",
				SqlDbType = SqlDbType.Int,
				Direction = ParameterDirection.Input,
				Value = kArtikel ?? (object)DBNull.Value,
				Precision = 10,
				Scale = 0,
			};
			if (!kArtikel.HasValue)
				kArtikelParam.Value = DBNull.Value;
			var cArtNrParam = new SqlParameter
			{
				ParameterName = "@cArtNr",
				SqlDbType = SqlDbType.NVarChar,
				Direction = ParameterDirection.Input,
				Value = cArtNr,
				Size = 100,
			};
			if (cArtNrParam.Value == null)
				cArtNrParam.Value = DBNull.Value;

			// Inside the EXEC text, arguments are passed to the procedure by position, so their
			// order must follow the procedure's parameter list. The SqlParameter objects after the
			// text are bound by name, so their order in the call does not matter.
			Database.ExecuteSqlCommand(
				@"EXEC @procResult = [Maintenance].[spStuecklistenAktualisieren] @kArtikel, @cArtNr",
				kArtikelParam,
				cArtNrParam,
				procResultParam);

			return (int)procResultParam.Value;
		}

		/// <summary>
		/// Same return-code pattern with four inputs. All three int? arguments are sent as SQL int
		/// and become NULL when they have no value.
		/// </summary>
		public int Maintenance_SpWmsBestandAusbuchen(int? kWarenlagerPlatz, int? kArtikel, string kommentar, int? auchNichtWmsLagerAusbuchen)
		{
			var procResultParam = new SqlParameter
			{
				ParameterName = "@procResult",
				SqlDbType = SqlDbType.Int,
				Direction = ParameterDirection.Output,
			};
			var kWarenlagerPlatzParam = new SqlParameter
			{
				ParameterName = "@kWarenlagerPlatz",
				SqlDbType = SqlDbType.Int,
				Direction = ParameterDirection.Input,
				Value = kWarenlagerPlatz ?? (object)DBNull.Value,
				Precision = 10,
				Scale = 0,
			};
			if (!kWarenlagerPlatz.HasValue)
				kWarenlagerPlatzParam.Value = DBNull.Value;
			var kArtikelParam = new SqlParameter
			{
				ParameterName = "@kArtikel",
				SqlDbType = SqlDbType.Int,
				Direction = ParameterDirection.Input,
				Value = kArtikel ?? (object)DBNull.Value,
				Precision = 10,
				Scale = 0,
			};
			if (!kArtikel.HasValue)
				kArtikelParam.Value = DBNull.Value;
			// Size 50 limits the comment sent to 50 characters. SqlParameter truncates anything
			// longer.
			var kommentarParam = new SqlParameter
			{
				ParameterName = "@Kommentar",
				SqlDbType = SqlDbType.NVarChar,
				Direction = ParameterDirection.Input,
				Value = kommentar,
				Size = 50,
			};
			if (kommentarParam.Value == null)
				kommentarParam.Value = DBNull.Value;
			// This flag is typed int? and sent as SQL int rather than bit, so any integer value
			// reaches the procedure unchanged.
			var auchNichtWmsLagerAusbuchenParam = new SqlParameter
			{
				ParameterName = "@AuchNichtWMSLagerAusbuchen",
				SqlDbType = SqlDbType.Int,
				Direction = ParameterDirection.Input,
				Value = auchNichtWmsLagerAusbuchen ?? (object)DBNull.Value,
				Precision = 10,
				Scale = 0,
			};
			if (!auchNichtWmsLagerAusbuchen.HasValue)
				auchNichtWmsLagerAusbuchenParam.Value = DBNull.Value;

			Database.ExecuteSqlCommand(
				@"EXEC @procResult = [Maintenance].[spWMSBestandAusbuchen] @kWarenlagerPlatz, @kArtikel, @Kommentar, @AuchNichtWMSLagerAusbuchen",
				kWarenlagerPlatzParam,
				kArtikelParam,
				kommentarParam,
				auchNichtWmsLagerAusbuchenParam,
				procResultParam);

			return (int)procResultParam.Value;
		}

		/// <summary>
		/// Single-argument wrapper. A null kShop is passed as SQL NULL, and the result is the
		/// procedure's return code.
		/// </summary>
		public int Pos_SpUpdateEntityTrackingArtikelSonderpreise(int? kShop)
		{
			var procResultParam = new SqlParameter
			{
				ParameterName = "@procResult",
				SqlDbType = SqlDbType.Int,
				Direction = ParameterDirection.Output,
			};
			var kShopParam = new SqlParameter
			{
				ParameterName = "@kShop",
				SqlDbType = SqlDbType.Int,
				Direction = ParameterDirection.Input,
				Value = kShop ?? (object)DBNull.Value,
				Precision = 10,
				Scale = 0,
			};
			if (!kShop.HasValue)
				kShopParam.Value = DBNull.Value;

			Database.ExecuteSqlCommand(
				@"EXEC @procResult = [Pos].[spUpdateEntityTrackingArtikelSonderpreise] @kShop",
				kShopParam,
				procResultParam);

			return (int)procResultParam.Value;
		}

		/// <summary>
		/// Passes a table-valued parameter together with two bit flags. A true or false bool?
		/// arrives as bit 1 or 0, and null arrives as NULL.
		/// </summary>
		public int pps_SpCalculateAvailableProductionStock(IUserDefinedTableType billOfMaterials, bool? nUpdateSupplierStock, bool? debug)
		{
			var procResultParam = new SqlParameter
			{
				ParameterName = "@procResult",
				SqlDbType = SqlDbType.Int,
				Direction = ParameterDirection.Output,
			};
			// SqlDbType.Structured requires TypeName to name the server-side table type, here
			// pps.TYPE_spCalculateAvailableProductionStock. At run time the object in Value must
			// be a form SqlClient accepts for structured parameters, such as a DataTable, a
			// DbDataReader or an IEnumerable of SqlDataRecord.
			var billOfMaterialsParam = new SqlParameter
			{
				ParameterName = "@BillOfMaterials",
				SqlDbType = SqlDbType.Structured,
				Direction = ParameterDirection.Input,
				Value = billOfMaterials,
				TypeName = "pps.TYPE_spCalculateAvailableProductionStock",
			};
			// A null table is sent as DBNull, so the procedure receives NULL instead of the call
			// failing on a missing value.
			if (billOfMaterialsParam.Value == null)
				billOfMaterialsParam.Value = DBNull.Value;
			var nUpdateSupplierStockParam = new SqlParameter
			{
				ParameterName = "@nUpdateSupplierStock",
				SqlDbType = SqlDbType.Bit,
				Direction = ParameterDirection.Input,
				Value = nUpdateSupplierStock ?? (object)DBNull.Value,
			};
			if (!nUpdateSupplierStock.HasValue)
				nUpdateSupplierStockParam.Value = DBNull.Value;
			var debugParam = new SqlParameter
			{
				ParameterName = "@Debug",
				SqlDbType = SqlDbType.Bit,
				Direction = ParameterDirection.Input,
				Value = debug ?? (object)DBNull.Value,
			};
			if (!debug.HasValue)
				debugParam.Value = DBNull.Value;

			Database.ExecuteSqlCommand(
				@"EXEC @procResult = [pps].[spCalculateAvailableProductionStock] @BillOfMaterials, @nUpdateSupplierStock, @Debug",
				billOfMaterialsParam,
				nUpdateSupplierStockParam,
				debugParam,
				procResultParam);

			return (int)procResultParam.Value;
		}

		/// <summary>
		/// Sends one structured table typed as pps.TYPE_spRecalculateDispositionQuantities and
		/// returns the return code.
		/// </summary>
		public int pps_SpRecalculateDispositionQuantities(IUserDefinedTableType disposition)
		{
			var procResultParam = new SqlParameter
			{
				ParameterName = "@procResult",
				SqlDbType = SqlDbType.Int,
				Direction = ParameterDirection.Output,
			};
			var dispositionParam = new SqlParameter
			{
				ParameterName = "@disposition",
				SqlDbType = SqlDbType.Structured,
				Direction = ParameterDirection.Input,
				Value = disposition,
				TypeName = "pps.TYPE_spRecalculateDispositionQuantities",
			};
			if (dispositionParam.Value == null)
				dispositionParam.Value = DBNull.Value;

			Database.ExecuteSqlCommand(
				@"EXEC @procResult = [pps].[spRecalculateDispositionQuantities] @disposition",
				dispositionParam,
				procResultParam);

			return (int)procResultParam.Value;
		}

		/// <summary>
		/// Passes a single optional key as SQL int and returns the procedure's return code.
		/// </summary>
		public int pps_SpUpdateProductionOrderProgressByWorkProcess(int? kWorkProcessProgressChanged)
		{
			var procResultParam = new SqlParameter
			{
				ParameterName = "@procResult",
				SqlDbType = SqlDbType.Int,
				Direction = ParameterDirection.Output,
			};
			var kWorkProcessProgressChangedParam = new SqlParameter
			{
				ParameterName = "@kWorkProcessProgressChanged",
				SqlDbType = SqlDbType.Int,
				Direction = ParameterDirection.Input,
				Value = kWorkProcessProgressChanged ?? (object)DBNull.Value,
				Precision = 10,
				Scale = 0,
			};
			if (!kWorkProcessProgressChanged.HasValue)
				kWorkProcessProgressChangedParam.Value = DBNull.Value;

			Database.ExecuteSqlCommand(
				@"EXEC @procResult = [pps].[spUpdateProductionOrderProgressByWorkProcess] @kWorkProcessProgressChanged",
				kWorkProcessProgressChangedParam,
				procResultParam);

			return (int)procResultParam.Value;
		}

		/// <summary>
		/// Sends one structured table typed as pps.TYPE_spUpdateScrapRatio. A null table arrives as
		/// NULL.
		/// </summary>
		public int pps_SpUpdateScrapRatio(IUserDefinedTableType artikel)
		{
			var procResultParam = new SqlParameter
			{
				ParameterName = "@procResult",
				SqlDbType = SqlDbType.Int,
				Direction = ParameterDirection.Output,
			};
			var artikelParam = new SqlParameter
			{
				ParameterName = "@Artikel",
				SqlDbType = SqlDbType.Structured,
				Direction = ParameterDirection.Input,
				Value = artikel,
				TypeName = "pps.TYPE_spUpdateScrapRatio",
			};
			if (artikelParam.Value == null)
				artikelParam.Value = DBNull.Value;

			Database.ExecuteSqlCommand(
				@"EXEC @procResult = [pps].[spUpdateScrapRatio] @Artikel",
				artikelParam,
				procResultParam);

			return (int)procResultParam.Value;
		}

		/// <summary>
		/// Convenience overload for callers who only need the rows. It forwards to the out overload
		/// and drops the return code.
		/// </summary>
		public List<Rechnung_SpCanCreateRechnungReturnModel> Rechnung_SpCanCreateRechnung(IUserDefinedTableType kAuftragPositionen, bool? nNurGelieferteMenge)
		{
			int procResultOutParam;
			return Rechnung_SpCanCreateRechnung(kAuftragPositionen, nNurGelieferteMenge, out procResultOutParam);
		}

		/// <summary>
		/// Unlike the other wrappers, this one both returns rows and reports the return code
		/// through the out parameter. Database.SqlQuery maps each row onto
		/// Rechnung_SpCanCreateRechnungReturnModel by column name.
		/// </summary>
		public List<Rechnung_SpCanCreateRechnungReturnModel> Rechnung_SpCanCreateRechnung(IUserDefinedTableType kAuftragPositionen, bool? nNurGelieferteMenge, out int procResult)
		{
			var procResultParam = new SqlParameter
			{
				ParameterName = "@procResult",
				SqlDbType = SqlDbType.Int,
				Direction = ParameterDirection.Output,
			};
			// The TypeName casing, TYPE_spCanCREATERechnung, is kept exactly as written. It must
			// resolve to an existing table type on the server.
			var kAuftragPositionenParam = new SqlParameter
			{
				ParameterName = "@kAuftragPositionen",
				SqlDbType = SqlDbType.Structured,
				Direction = ParameterDirection.Input,
				Value = kAuftragPositionen,
				TypeName = "Rechnung.TYPE_spCanCREATERechnung",
			};
			if (kAuftragPositionenParam.Value == null)
				kAuftragPositionenParam.Value = DBNull.Value;
			var nNurGelieferteMengeParam = new SqlParameter
			{
				ParameterName = "@nNurGelieferteMenge",
				SqlDbType = SqlDbType.Bit,
				Direction = ParameterDirection.Input,
				Value = nNurGelieferteMenge ?? (object)DBNull.Value,
			};
			if (!nNurGelieferteMenge.HasValue)
				nNurGelieferteMengeParam.Value = DBNull.Value;

			// ToList must run first because SqlClient fills output parameters only after every row
			// of the result has been read. Reading procResultParam before enumerating would find
			// no value yet.
			var result = Database.SqlQuery<Rechnung_SpCanCreateRechnungReturnModel>(
				@"EXEC @procResult = [Rechnung].[spCanCreateRechnung] @kAuftragPositionen, @nNurGelieferteMenge",
				kAuftragPositionenParam,
				nNurGelieferteMengeParam,
				procResultParam).ToList();
			procResult = (int)procResultParam.Value;

			return result;
		}

		/// <summary>
		/// Passes one optional key as SQL int and returns the procedure's return code.
		/// </summary>
		public int Rechnung_SpExternerBelegEckdatenBerechnen(int? kExternerBeleg)
		{
			var procResultParam = new SqlParameter
			{
				ParameterName = "@procResult",
				SqlDbType = SqlDbType.Int,
				Direction = ParameterDirection.Output,
			};
			var kExternerBelegParam = new SqlParameter
			{
				ParameterName = "@kExternerBeleg",
				SqlDbType = SqlDbType.Int,
				Direction = ParameterDirection.Input,
				Value = kExternerBeleg ?? (object)DBNull.Value,
				Precision = 10,
				Scale = 0,
			};
			if (!kExternerBeleg.HasValue)
				kExternerBelegParam.Value = DBNull.Value;

			Database.ExecuteSqlCommand(
				@"EXEC @procResult = [Rechnung].[spExternerBelegEckdatenBerechnen] @kExternerBeleg",
				kExternerBelegParam,
				procResultParam);

			return (int)procResultParam.Value;
		}

		/// <summary>
		/// Same shape as the previous wrapper: one optional key passed as SQL int, and the return
		/// code returned.
		/// </summary>
		public int Rechnung_SpExternerBelegSteuerdatenAktualisieren(int? kExternerBeleg)
		{
			var procResultParam = new SqlParameter
			{
				ParameterName = "@procResult",
				SqlDbType = SqlDbType.Int,
				Direction = ParameterDirection.Output,
			};
			var kExternerBelegParam = new SqlParameter
			{
				ParameterName = "@kExternerBeleg",
				SqlDbType = SqlDbType.Int,
				Direction = ParameterDirection.Input,
				Value = kExternerBeleg ?? (object)DBNull.Value,
				Precision = 10,
				Scale = 0,
			};
			if (!kExternerBeleg.HasValue)
				kExternerBelegParam.Value = DBNull.Value;

			Database.ExecuteSqlCommand(
				@"EXEC @procResult = [Rechnung].[spExternerBelegSteuerdatenAktualisieren] @kExternerBeleg",
				kExternerBelegParam,
				procResultParam);

			return (int)procResultParam.Value;
		}

		/// <summary>
		/// Sends the invoices as a structured table of type
		/// Rechnung.TYPE_spRechnungEckdatenBerechnen and returns the return code.
		/// </summary>
		public int Rechnung_SpRechnungEckdatenBerechnen(IUserDefinedTableType rechnungen)
		{
			var procResultParam = new SqlParameter
			{
				ParameterName = "@procResult",
				SqlDbType = SqlDbType.Int,
				Direction = ParameterDirection.Output,
			};
			var rechnungenParam = new SqlParameter
			{
				ParameterName = "@Rechnungen",
				SqlDbType = SqlDbType.Structured,
				Direction = ParameterDirection.Input,
				Value = rechnungen,
				TypeName = "Rechnung.TYPE_spRechnungEckdatenBerechnen",
			};
			if (rechnungenParam.Value == null)
				rechnungenParam.Value = DBNull.Value;

			Database.ExecuteSqlCommand(
				@"EXEC @procResult = [Rechnung].[spRechnungEckdatenBerechnen] @Rechnungen",
				rechnungenParam,
				procResultParam);

			return (int)procResultParam.Value;
		}

		/// <summary>
		/// Combines a key list of type DBTool.TYPE_PrimaryKeyList with a text value and a cut-off
		/// date. All three become NULL when they are absent.
		/// </summary>
		public int Rechnung_SpRechnungenAnonymisieren(IUserDefinedTableType records, string text, DateTime? stichtag)
		{
			var procResultParam = new SqlParameter
			{
				ParameterName = "@procResult",
				SqlDbType = SqlDbType.Int,
				Direction = ParameterDirection.Output,
			};
			var recordsParam = new SqlParameter
			{
				ParameterName = "@records",
				SqlDbType = SqlDbType.Structured,
				Direction = ParameterDirection.Input,
				Value = records,
				TypeName = "DBTool.TYPE_PrimaryKeyList",
			};
			if (recordsParam.Value == null)
				recordsParam.Value = DBNull.Value;
			// Size 20 caps the text at 20 characters. A 25-character string would reach the
			// procedure as its first 20 characters.
			var textParam = new SqlParameter
			{
				ParameterName = "@text",
				SqlDbType = SqlDbType.NVarChar,
				Direction = ParameterDirection.Input,
				Value = text,
				Size = 20,
			};
			if (textParam.Value == null)
				textParam.Value = DBNull.Value;
			// SqlDbType.Date sends only the date part. A stichtag of 14:30 on a given day reaches
			// the procedure as that day with no time.
			var stichtagParam = new SqlParameter
			{
				ParameterName = "@stichtag",
				SqlDbType = SqlDbType.Date,
				Direction = ParameterDirection.Input,
				Value = stichtag ?? (object)DBNull.Value,
			};
			if (!stichtag.HasValue)
				stichtagParam.Value = DBNull.Value;

			Database.ExecuteSqlCommand(
				@"EXEC @procResult = [Rechnung].[spRechnungenAnonymisieren] @records, @text, @stichtag",
				recordsParam,
				textParam,
				stichtagParam,
				procResultParam);

			return (int)procResultParam.Value;
		}

		/// <summary>
		/// Returns the return code and also passes back the procedure's XML output through xResult.
		/// Six inputs are bound, each turned into SQL NULL when absent.
		/// </summary>
		public int Rechnung_SpRechnungenStornieren(IUserDefinedTableType rechnungen, int? kRechnungStornogrund, string cKommentar, int? kBenutzer, DateTime? dStorniert, bool? zahlungenZusammenfassen, out string xResult)
		{
			var procResultParam = new SqlParameter
			{
				ParameterName = "@procResult",
				SqlDbType = SqlDbType.Int,
				Direction = ParameterDirection.Output,
			};
			var rechnungenParam = new SqlParameter
			{
				ParameterName = "@Rechnungen",
				SqlDbType = SqlDbType.Structured,
				Direction = ParameterDirection.Input,
				Value = rechnungen,
				TypeName = "Rechnung.TYPE_spRechnungenStornieren",
			};
			if (rechnungenParam.Value == null)
				rechnungenParam.Value = DBNull.Value;
			var kRechnungStornogrundParam = new SqlParameter
			{
				ParameterName = "@kRechnungStornogrund",
				SqlDbType = SqlDbType.Int,
				Direction = ParameterDirection.Input,
				Value = kRechnungStornogrund ?? (object)DBNull.Value,
				Precision = 10,
				Scale = 0,
			};
			if (!kRechnungStornogrund.HasValue)
				kRechnungStornogrundParam.Value = DBNull.Value;
			// Size 100 truncates a longer comment to 100 characters before it is sent.
			var cKommentarParam = new SqlParameter
			{
				ParameterName = "@cKommentar",
				SqlDbType = SqlDbType.NVarChar,
				Direction = ParameterDirection.Input,
				Value = cKommentar,
				Size = 100,
			};
			if (cKommentarParam.Value == null)
				cKommentarParam.Value = DBNull.Value;
			var kBenutzerParam = new SqlParameter
			{
				ParameterName = "@kBenutzer",
				SqlDbType = SqlDbType.Int,
				Direction = ParameterDirection.Input,
				Value = kBenutzer ?? (object)DBNull.Value,
				Precision = 10,
				Scale = 0,
			};
			if (!kBenutzer.HasValue)
				kBenutzerParam.Value = DBNull.Value;
			// SqlDbType.DateTime maps to SQL datetime, which covers the years 1753 to 9999. A
			// dStorniert earlier than 1753, such as DateTime.MinValue, is rejected by SqlClient.
			var dStorniertParam = new SqlParameter
			{
				ParameterName = "@dStorniert",
				SqlDbType = SqlDbType.DateTime,
				Direction = ParameterDirection.Input,
				Value = dStorniert ?? (object)DBNull.Value,
			};
			if (!dStorniert.HasValue)
				dStorniertParam.Value = DBNull.Value;
			var zahlungenZusammenfassenParam = new SqlParameter
			{
				ParameterName = "@ZahlungenZusammenfassen",
				SqlDbType = SqlDbType.Bit,
				Direction = ParameterDirection.Input,
				Value = zahlungenZusammenfassen ?? (object)DBNull.Value,
			};
			if (!zahlungenZusammenfassen.HasValue)
				zahlungenZusammenfassenParam.Value = DBNull.Value;
			// An output parameter of type Xml. It is listed with the OUTPUT keyword in the EXEC
			// text so its value flows back to the client, whereas @procResult gets its value
			// through the EXEC assignment.
			var xResultParam = new SqlParameter
			{
				ParameterName = "@xResult",
				SqlDbType = SqlDbType.Xml,
				Direction = ParameterDirection.Output,
			};

			Database.ExecuteSqlCommand(
				@"EXEC @procResult = [Rechnung].[spRechnungenStornieren] @Rechnungen, @kRechnungStornogrund, @cKommentar, @kBenutzer, @dStorniert, @ZahlungenZusammenfassen, @xResult OUTPUT",
				rechnungenParam,
				kRechnungStornogrundParam,
				cKommentarParam,
				kBenutzerParam,
				dStorniertParam,
				zahlungenZusammenfassenParam,
				xResultParam,
				procResultParam);

			// The XML output is checked with IsSqlParameterNull first. xResult becomes null in
			// that case, and otherwise the value is cast to a string.
			if (IsSqlParameterNull(xResultParam))
				xResult = null;
			else
				xResult = (string)xResultParam.Value;

			return (int)procResultParam.Value;
		}

		/// <summary>
		/// Passes the key of one invoice, a user key, a log text and a validation flag, then
		/// returns the procedure's return code.
		/// </summary>
		public int Rechnung_SpRechnungLoeschen(int? rechnungKey, int? benutzerKey, string logMessage, bool? onlyValidate)
		{
			var procResultParam = new SqlParameter
			{
				ParameterName = "@procResult",
				SqlDbType = SqlDbType.Int,
				Direction = ParameterDirection.Output,
			};
			var rechnungKeyParam = new SqlParameter
			{
				ParameterName = "@RechnungKey",
				SqlDbType = SqlDbType.Int,
				Direction = ParameterDirection.Input,
				Value = rechnungKey ?? (object)DBNull.Value,
				Precision = 10,
				Scale = 0,
			};
			if (!rechnungKey.HasValue)
				rechnungKeyParam.Value = DBNull.Value;
			var benutzerKeyParam = new SqlParameter
			{
				ParameterName = "@BenutzerKey",
				SqlDbType = SqlDbType.Int,
				Direction = ParameterDirection.Input,
				Value = benutzerKey ?? (object)DBNull.Value,
				Precision = 10,
				Scale = 0,
			};
			if (!benutzerKey.HasValue)
				benutzerKeyParam.Value = DBNull.Value;
			// Size 4000 is the largest fixed NVARCHAR length, so log texts longer than 4000
			// characters are cut to 4000.
			var logMessageParam = new SqlParameter
			{
				ParameterName = "@LogMessage",
				SqlDbType = SqlDbType.NVarChar,
				Direction = ParameterDirection.Input,
				Value = logMessage,
				Size = 4000,
			};
			if (logMessageParam.Value == null)
				logMessageParam.Value = DBNull.Value;
			// A null onlyValidate is sent as SQL NULL rather than false, so the procedure's own
			// handling of NULL applies.
			var onlyValidateParam = new SqlParameter
			{
				ParameterName = "@OnlyValidate",
				SqlDbType = SqlDbType.Bit,
				Direction = ParameterDirection.Input,
				Value = onlyValidate ?? (object)DBNull.Value,
			};
			if (!onlyValidate.HasValue)
				onlyValidateParam.Value = DBNull.Value;

			Database.ExecuteSqlCommand(
				@"EXEC @procResult = [Rechnung].[spRechnungLoeschen] @RechnungKey, @BenutzerKey, @LogMessage, @OnlyValidate",
				rechnungKeyParam,
				benutzerKeyParam,
				logMessageParam,
				onlyValidateParam,
				procResultParam);

			return (int)procResultParam.Value;
		}
	}
}
