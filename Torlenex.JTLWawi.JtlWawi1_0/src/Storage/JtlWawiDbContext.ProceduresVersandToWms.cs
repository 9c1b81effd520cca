/*
 * Exposes stored procedures in the Versand and WMS schemas as typed methods on the Entity
 * Framework context. Each method builds one SqlParameter per procedure argument, mapping a null C#
 * argument to DBNull.Value so the server receives SQL NULL. It then runs an EXEC statement that
 * stores the procedure's integer return status in @procResult, and copies any output parameters
 * into out arguments after the call. Most methods go through Database.ExecuteSqlCommand and return
 * that status; WMS_SpCreateNachschubListe goes through Database.SqlQuery and returns the rows as a
 * list. The methods share only the context's Database connection, so they can be called in any
 * order.
 */
namespace Torlenex.JTLWawi.JtlWawi1_0.Storage {
    using System;
    using System.Data.Common;
    using System.Data.Entity;
    using System.Linq;
    using Catel.Data;
    using Torlenex.JTLWawi.JtlWawi1_0.Entities;
	using Torlenex.Utils;
	using Catel.IoC;
    using System.Data.SqlClient;
    using System.Collections.Generic;
    using SharedJtlWawiDb1_0.Ef;

    public partial class JtlWawiDbContext : DbContext, IJtlWawiDbContext
    {

		
		public int Versand_SpLieferscheinPosErstellen(string xLieferscheinPos, int? kLieferschein, int? kBestellPos, decimal? fAnzahl, string cHinweis, byte? nLagerbestandNichtBerechnen, out int? kLieferscheinPos)
		{
			// Declared as the SQL xml type, so the server parses the string. A non-null value that
			// is not well-formed XML makes the EXEC fail with a SqlException rather than reaching
			// the procedure.
			var xLieferscheinPosParameter = new SqlParameter {
				ParameterName = "@xLieferscheinPos",
				SqlDbType = System.Data.SqlDbType.Xml,
				Direction = System.Data.ParameterDirection.Input,
				Value = (object)xLieferscheinPos ?? DBNull.Value
			};
			var kLieferscheinParameter = new SqlParameter {
				ParameterName = "@kLieferschein",
				SqlDbType = System.Data.SqlDbType.Int,
				Direction = System.Data.ParameterDirection.Input,
				Value = (object)kLieferschein ?? DBNull.Value,
				Precision = 10,
				Scale = 0
			};
			var kBestellPosParameter = new SqlParameter {
				ParameterName = "@kBestellPos",
				SqlDbType = System.Data.SqlDbType.Int,
				Direction = System.Data.ParameterDirection.Input,
				Value = (object)kBestellPos ?? DBNull.Value,
				Precision = 10,
				Scale = 0
			};
			// Precision 25 with scale 13 leaves 12 digits before the decimal point and 13 after.
			// For example, 2.5 arrives as 2.5000000000000, and any value of 10^12 or more cannot
			// be represented.
			var fAnzahlParameter = new SqlParameter {
				ParameterName = "@fAnzahl",
				SqlDbType = System.Data.SqlDbType.Decimal,
				Direction = System.Data.ParameterDirection.Input,
				Value = (object)fAnzahl ?? DBNull.Value,
				Precision = 25,
				Scale = 13
			};
			// For a variable-length NVarChar parameter, SqlClient sends at most Size characters.
			// Hints longer than 4000 characters are therefore cut to their first 4000.
			var cHinweisParameter = new SqlParameter {
				ParameterName = "@cHinweis",
				SqlDbType = System.Data.SqlDbType.NVarChar,
				Direction = System.Data.ParameterDirection.Input,
				Value = (object)cHinweis ?? DBNull.Value,
				Size = 4000
			};
			// A C# byte spans 0 to 255, exactly the range of SQL tinyint, so no value from the
			// caller can overflow this parameter.
			var nLagerbestandNichtBerechnenParameter = new SqlParameter {
				ParameterName = "@nLagerbestandNichtBerechnen",
				SqlDbType = System.Data.SqlDbType.TinyInt,
				Direction = System.Data.ParameterDirection.Input,
				Value = (object)nLagerbestandNichtBerechnen ?? DBNull.Value,
				Precision = 3,
				Scale = 0
			};
			// No Value is set because the server fills it. The EXEC text marks this argument with
			// OUTPUT; without that keyword the value would never be copied back and the out
			// argument would read as null.
			var kLieferscheinPosParameter = new SqlParameter {
				ParameterName = "@kLieferscheinPos",
				SqlDbType = System.Data.SqlDbType.Int,
				Direction = System.Data.ParameterDirection.Output,
				Precision = 10,
				Scale = 0
			};
			// Filled by the "EXEC @procResult =" assignment form, which captures the procedure's
			// return status. It therefore needs Output direction, but no OUTPUT keyword in the
			// text.
			var procResultParameter = new SqlParameter {
				ParameterName = "@procResult",
				SqlDbType = System.Data.SqlDbType.Int,
				Direction = System.Data.ParameterDirection.Output
			};
			
			// EXEC binds the @names in this text by position, so their order must match the
			// procedure's declared parameter order. The order of the SqlParameter objects after
			// the string does not matter, because SqlClient pairs them with the text by
			// ParameterName.
			this.Database.ExecuteSqlCommand("EXEC @procResult = [Versand].[spLieferscheinPosErstellen] @xLieferscheinPos, @kLieferschein, @kBestellPos, @fAnzahl, @cHinweis, @nLagerbestandNichtBerechnen, @kLieferscheinPos OUTPUT", xLieferscheinPosParameter, kLieferscheinParameter, kBestellPosParameter, fAnzahlParameter, cHinweisParameter, nLagerbestandNichtBerechnenParameter, kLieferscheinPosParameter, procResultParameter);
			// Output values are only available once the command has finished, which is why this
			// read comes after ExecuteSqlCommand.
			kLieferscheinPos = IsSqlParameterNull(kLieferscheinPosParameter) ? (int?) null : ((int?) kLieferscheinPosParameter.Value);
			return (int) procResultParameter.Value;
		}

		/// <summary>
		/// Runs [Versand].[spLieferscheinPosLoeschen] with a table-valued argument and a single
		/// key, either of which may be null. It returns only the procedure's status code.
		/// </summary>
		public int Versand_SpLieferscheinPosLoeschen(IUserDefinedTableType xLieferscheinPos, int? kLieferscheinPos)
		{
			// Structured marks a table-valued parameter. At run time the object must be something
			// SqlClient can stream as table rows, such as a DataTable, a DbDataReader or an
			// IEnumerable of SqlDataRecord. TypeName must name the table type exactly as it exists
			// on the server, schema included.
			var xLieferscheinPosParameter = new SqlParameter {
				ParameterName = "@xLieferscheinPos",
				SqlDbType = System.Data.SqlDbType.Structured,
				TypeName = "dbo.TYPE_spLieferscheinPosLoeschen",
				Direction = System.Data.ParameterDirection.Input,
				Value = (object)xLieferscheinPos ?? DBNull.Value
			};
			var kLieferscheinPosParameter = new SqlParameter {
				ParameterName = "@kLieferscheinPos",
				SqlDbType = System.Data.SqlDbType.Int,
				Direction = System.Data.ParameterDirection.Input,
				Value = (object)kLieferscheinPos ?? DBNull.Value,
				Precision = 10,
				Scale = 0
			};
			var procResultParameter = new SqlParameter {
				ParameterName = "@procResult",
				SqlDbType = System.Data.SqlDbType.Int,
				Direction = System.Data.ParameterDirection.Output
			};
			
			// This procedure has no OUTPUT parameters, so the return status is the only result
			// read back.
			this.Database.ExecuteSqlCommand("EXEC @procResult = [Versand].[spLieferscheinPosLoeschen] @xLieferscheinPos, @kLieferscheinPos", xLieferscheinPosParameter, kLieferscheinPosParameter, procResultParameter);
			return (int) procResultParameter.Value;
		}

		/// <summary>
		/// Runs [Versand].[spSetupFIFO], which takes no arguments, and returns its status code. Any
		/// effect it has stays on the server side.
		/// </summary>
		public int Versand_SpSetupFifo()
		{
			var procResultParameter = new SqlParameter {
				ParameterName = "@procResult",
				SqlDbType = System.Data.SqlDbType.Int,
				Direction = System.Data.ParameterDirection.Output
			};
			
			// The trailing space after the procedure name has no effect on how the statement is
			// parsed.
			this.Database.ExecuteSqlCommand("EXEC @procResult = [Versand].[spSetupFIFO] ", procResultParameter);
			return (int) procResultParameter.Value;
		}

		public int WMS_SpBestellungReservieren(int? kWarenlager, int? kPicklisteVorlage, int? kBenutzer, int? kSessionId, IUserDefinedTableType bestellungZuReservieren, byte? bestandReservieren, int? kPickliste, int? kPickPosNeuReservieren, decimal? fAnzahlPickPosNeuReservieren, string cSubsetNumberNeuReservieren, out int? nAnzahlReservierteBestellung, IUserDefinedTableType warenLagerPlatzZuReservieren)
		{
			var kWarenlagerParameter = new SqlParameter {
				ParameterName = "@kWarenlager",
				SqlDbType = System.Data.SqlDbType.Int,
				Direction = System.Data.ParameterDirection.Input,
				Value = (object)kWarenlager ?? DBNull.Value,
				Precision = 10,
				Scale = 0
			};
			var kPicklisteVorlageParameter = new SqlParameter {
				ParameterName = "@kPicklisteVorlage",
				SqlDbType = System.Data.SqlDbType.Int,
				Direction = System.Data.ParameterDirection.Input,
				Value = (object)kPicklisteVorlage ?? DBNull.Value,
				Precision = 10,
				Scale = 0
			};
			var kBenutzerParameter = new SqlParameter {
				ParameterName = "@kBenutzer",
				SqlDbType = System.Data.SqlDbType.Int,
				Direction = System.Data.ParameterDirection.Input,
				Value = (object)kBenutzer ?? DBNull.Value,
				Precision = 10,
				Scale = 0
			};
			// The C# argument is kSessionId but the SQL name is @kSessionID. ParameterName must
			// stay identical to the name used in the EXEC text, because SqlClient matches the two
			// by that name.
			var kSessionIdParameter = new SqlParameter {
				ParameterName = "@kSessionID",
				SqlDbType = System.Data.SqlDbType.Int,
				Direction = System.Data.ParameterDirection.Input,
				Value = (object)kSessionId ?? DBNull.Value,
				Precision = 10,
				Scale = 0
			};
			// This table type lives in the dbo schema, while the other table-valued argument of
			// this method uses a type in the WMS schema. Each TypeName has to carry its own
			// schema.
			var bestellungZuReservierenParameter = new SqlParameter {
				ParameterName = "@BestellungZuReservieren",
				SqlDbType = System.Data.SqlDbType.Structured,
				TypeName = "dbo.TYPE_spBestellungReservieren_BestellungZuReservieren",
				Direction = System.Data.ParameterDirection.Input,
				Value = (object)bestellungZuReservieren ?? DBNull.Value
			};
			var bestandReservierenParameter = new SqlParameter {
				ParameterName = "@BestandReservieren",
				SqlDbType = System.Data.SqlDbType.TinyInt,
				Direction = System.Data.ParameterDirection.Input,
				Value = (object)bestandReservieren ?? DBNull.Value,
				Precision = 3,
				Scale = 0
			};
			var kPicklisteParameter = new SqlParameter {
				ParameterName = "@kPickliste",
				SqlDbType = System.Data.SqlDbType.Int,
				Direction = System.Data.ParameterDirection.Input,
				Value = (object)kPickliste ?? DBNull.Value,
				Precision = 10,
				Scale = 0
			};
			var kPickPosNeuReservierenParameter = new SqlParameter {
				ParameterName = "@kPickPosNeuReservieren",
				SqlDbType = System.Data.SqlDbType.Int,
				Direction = System.Data.ParameterDirection.Input,
				Value = (object)kPickPosNeuReservieren ?? DBNull.Value,
				Precision = 10,
				Scale = 0
			};
			var fAnzahlPickPosNeuReservierenParameter = new SqlParameter {
				ParameterName = "@fAnzahlPickPosNeuReservieren",
				SqlDbType = System.Data.SqlDbType.Decimal,
				Direction = System.Data.ParameterDirection.Input,
				Value = (object)fAnzahlPickPosNeuReservieren ?? DBNull.Value,
				Precision = 25,
				Scale = 13
			};
			// Strings longer than 100 characters are cut to 100 before they are sent.
			var cSubsetNumberNeuReservierenParameter = new SqlParameter {
				ParameterName = "@cSubsetNumberNeuReservieren",
				SqlDbType = System.Data.SqlDbType.NVarChar,
				Direction = System.Data.ParameterDirection.Input,
				Value = (object)cSubsetNumberNeuReservieren ?? DBNull.Value,
				Size = 100
			};
			var nAnzahlReservierteBestellungParameter = new SqlParameter {
				ParameterName = "@nAnzahlReservierteBestellung",
				SqlDbType = System.Data.SqlDbType.Int,
				Direction = System.Data.ParameterDirection.Output,
				Precision = 10,
				Scale = 0
			};
			// This argument comes after the OUTPUT parameter in the EXEC text. That position
			// mirrors the procedure's parameter order, so it must not be moved next to the other
			// table-valued input.
			var warenLagerPlatzZuReservierenParameter = new SqlParameter {
				ParameterName = "@WarenLagerPlatzZuReservieren",
				SqlDbType = System.Data.SqlDbType.Structured,
				TypeName = "WMS.TYPE_spBestellungReservieren_WarenLagerPlatzZuReservieren",
				Direction = System.Data.ParameterDirection.Input,
				Value = (object)warenLagerPlatzZuReservieren ?? DBNull.Value
			};
			var procResultParameter = new SqlParameter {
				ParameterName = "@procResult",
				SqlDbType = System.Data.SqlDbType.Int,
				Direction = System.Data.ParameterDirection.Output
			};
			
			// Positional binding applies here as well. Inserting or reordering a name in this text
			// without matching the procedure's signature would silently bind values to the wrong
			// parameters.
			this.Database.ExecuteSqlCommand("EXEC @procResult = [WMS].[spBestellungReservieren] @kWarenlager, @kPicklisteVorlage, @kBenutzer, @kSessionID, @BestellungZuReservieren, @BestandReservieren, @kPickliste, @kPickPosNeuReservieren, @fAnzahlPickPosNeuReservieren, @cSubsetNumberNeuReservieren, @nAnzahlReservierteBestellung OUTPUT, @WarenLagerPlatzZuReservieren", kWarenlagerParameter, kPicklisteVorlageParameter, kBenutzerParameter, kSessionIdParameter, bestellungZuReservierenParameter, bestandReservierenParameter, kPicklisteParameter, kPickPosNeuReservierenParameter, fAnzahlPickPosNeuReservierenParameter, cSubsetNumberNeuReservierenParameter, nAnzahlReservierteBestellungParameter, warenLagerPlatzZuReservierenParameter, procResultParameter);
			nAnzahlReservierteBestellung = IsSqlParameterNull(nAnzahlReservierteBestellungParameter) ? (int?) null : ((int?) nAnzahlReservierteBestellungParameter.Value);
			return (int) procResultParameter.Value;
		}

		public int WMS_SpBoxenAnBestellungZuweisen(int? kBestellung, int? kBenutzer, int? kLhm, out int? kRet)
		{
			var kBestellungParameter = new SqlParameter {
				ParameterName = "@kBestellung",
				SqlDbType = System.Data.SqlDbType.Int,
				Direction = System.Data.ParameterDirection.Input,
				Value = (object)kBestellung ?? DBNull.Value,
				Precision = 10,
				Scale = 0
			};
			var kBenutzerParameter = new SqlParameter {
				ParameterName = "@kBenutzer",
				SqlDbType = System.Data.SqlDbType.Int,
				Direction = System.Data.ParameterDirection.Input,
				Value = (object)kBenutzer ?? DBNull.Value,
				Precision = 10,
				Scale = 0
			};
			var kLhmParameter = new SqlParameter {
				ParameterName = "@kLhm",
				SqlDbType = System.Data.SqlDbType.Int,
				Direction = System.Data.ParameterDirection.Input,
				Value = (object)kLhm ?? DBNull.Value,
				Precision = 10,
				Scale = 0
			};
			var kRetParameter = new SqlParameter {
				ParameterName = "@kRet",
				SqlDbType = System.Data.SqlDbType.Int,
				Direction = System.Data.ParameterDirection.Output,
				Precision = 10,
				Scale = 0
			};
			var procResultParameter = new SqlParameter {
				ParameterName = "@procResult",
				SqlDbType = System.Data.SqlDbType.Int,
				Direction = System.Data.ParameterDirection.Output
			};
			
			// @kRet is the only argument marked OUTPUT, so it is the only one whose value returns
			// to the client.
			this.Database.ExecuteSqlCommand("EXEC @procResult = [WMS].[spBoxenAnBestellungZuweisen] @kBestellung, @kBenutzer, @kLhm, @kRet OUTPUT", kBestellungParameter, kBenutzerParameter, kLhmParameter, kRetParameter, procResultParameter);
			kRet = IsSqlParameterNull(kRetParameter) ? (int?) null : ((int?) kRetParameter.Value);
			return (int) procResultParameter.Value;
		}

		public int WMS_SpCanCreatePermanentInventur(int? kWarenLagerPlatz, int? kWarenLager, int? kBenutzer, int? nProzessType, int? kArtikelOut, decimal? fQuantityOut, out int? nInventurPossible)
		{
			var kWarenLagerPlatzParameter = new SqlParameter {
				ParameterName = "@kWarenLagerPlatz",
				SqlDbType = System.Data.SqlDbType.Int,
				Direction = System.Data.ParameterDirection.Input,
				Value = (object)kWarenLagerPlatz ?? DBNull.Value,
				Precision = 10,
				Scale = 0
			};
			var kWarenLagerParameter = new SqlParameter {
				ParameterName = "@kWarenLager",
				SqlDbType = System.Data.SqlDbType.Int,
				Direction = System.Data.ParameterDirection.Input,
				Value = (object)kWarenLager ?? DBNull.Value,
				Precision = 10,
				Scale = 0
			};
			var kBenutzerParameter = new SqlParameter {
				ParameterName = "@kBenutzer",
				SqlDbType = System.Data.SqlDbType.Int,
				Direction = System.Data.ParameterDirection.Input,
				Value = (object)kBenutzer ?? DBNull.Value,
				Precision = 10,
				Scale = 0
			};
			var nProzessTypeParameter = new SqlParameter {
				ParameterName = "@nProzessType",
				SqlDbType = System.Data.SqlDbType.Int,
				Direction = System.Data.ParameterDirection.Input,
				Value = (object)nProzessType ?? DBNull.Value,
				Precision = 10,
				Scale = 0
			};
			var kArtikelOutParameter = new SqlParameter {
				ParameterName = "@kArtikelOut",
				SqlDbType = System.Data.SqlDbType.Int,
				Direction = System.Data.ParameterDirection.Input,
				Value = (object)kArtikelOut ?? DBNull.Value,
				Precision = 10,
				Scale = 0
			};
			// Uses the same 25/13 decimal layout as the other quantity parameters, so amounts with
			// more than 12 integer digits cannot be sent.
			var fQuantityOutParameter = new SqlParameter {
				ParameterName = "@fQuantityOut",
				SqlDbType = System.Data.SqlDbType.Decimal,
				Direction = System.Data.ParameterDirection.Input,
				Value = (object)fQuantityOut ?? DBNull.Value,
				Precision = 25,
				Scale = 13
			};
			var nInventurPossibleParameter = new SqlParameter {
				ParameterName = "@nInventurPossible",
				SqlDbType = System.Data.SqlDbType.Int,
				Direction = System.Data.ParameterDirection.Output,
				Precision = 10,
				Scale = 0
			};
			var procResultParameter = new SqlParameter {
				ParameterName = "@procResult",
				SqlDbType = System.Data.SqlDbType.Int,
				Direction = System.Data.ParameterDirection.Output
			};
			
			this.Database.ExecuteSqlCommand("EXEC @procResult = [WMS].[spCanCreatePermanentInventur] @kWarenLagerPlatz, @kWarenLager, @kBenutzer, @nProzessType, @kArtikelOut, @fQuantityOut, @nInventurPossible OUTPUT", kWarenLagerPlatzParameter, kWarenLagerParameter, kBenutzerParameter, nProzessTypeParameter, kArtikelOutParameter, fQuantityOutParameter, nInventurPossibleParameter, procResultParameter);
			// This read follows the same rule as the other output reads: the value exists only
			// after ExecuteSqlCommand has returned.
			nInventurPossible = IsSqlParameterNull(nInventurPossibleParameter) ? (int?) null : ((int?) nInventurPossibleParameter.Value);
			return (int) procResultParameter.Value;
		}

		/// <summary>
		/// Convenience overload that forwards every argument to the overload with the out
		/// procResult parameter and discards the status code. Callers that need to check the status
		/// should call that overload directly.
		/// </summary>
		public List<Torlenex.JTLWawi.JtlWawi1_0.Entities.WMS_SpCreateNachschubListeReturnModel> WMS_SpCreateNachschubListe(int? kWarenLager, string cIso, int? kStartWarenLagerPlatz, int? nNachschubType, int? nIsFiFo, int? nRegardMhd, int? nSortierungType, int? nSortierungIsDesc)
		{
			int procResult;
			return WMS_SpCreateNachschubListe(kWarenLager, cIso, kStartWarenLagerPlatz, nNachschubType, nIsFiFo, nRegardMhd, nSortierungType, nSortierungIsDesc, out procResult);
		}

		/// <summary>
		/// Runs [WMS].[spCreateNachschubListe] as a query and returns its rows, mapped by column
		/// name onto WMS_SpCreateNachschubListeReturnModel properties. The status code is passed
		/// back through procResult. An empty result set yields an empty list rather than null.
		/// </summary>
		public List<Torlenex.JTLWawi.JtlWawi1_0.Entities.WMS_SpCreateNachschubListeReturnModel> WMS_SpCreateNachschubListe(int? kWarenLager, string cIso, int? kStartWarenLagerPlatz, int? nNachschubType, int? nIsFiFo, int? nRegardMhd, int? nSortierungType, int? nSortierungIsDesc, out int procResult)
		{
			var kWarenLagerParameter = new SqlParameter {
				ParameterName = "@kWarenLager",
				SqlDbType = System.Data.SqlDbType.Int,
				Direction = System.Data.ParameterDirection.Input,
				Value = (object)kWarenLager ?? DBNull.Value,
				Precision = 10,
				Scale = 0
			};
			// Fixed-length char(2). A one-character value is padded with a space by the server,
			// and longer strings are cut to two characters.
			var cIsoParameter = new SqlParameter {
				ParameterName = "@cIso",
				SqlDbType = System.Data.SqlDbType.Char,
				Direction = System.Data.ParameterDirection.Input,
				Value = (object)cIso ?? DBNull.Value,
				Size = 2
			};
			var kStartWarenLagerPlatzParameter = new SqlParameter {
				ParameterName = "@kStartWarenLagerPlatz",
				SqlDbType = System.Data.SqlDbType.Int,
				Direction = System.Data.ParameterDirection.Input,
				Value = (object)kStartWarenLagerPlatz ?? DBNull.Value,
				Precision = 10,
				Scale = 0
			};
			var nNachschubTypeParameter = new SqlParameter {
				ParameterName = "@nNachschubType",
				SqlDbType = System.Data.SqlDbType.Int,
				Direction = System.Data.ParameterDirection.Input,
				Value = (object)nNachschubType ?? DBNull.Value,
				Precision = 10,
				Scale = 0
			};
			var nIsFiFoParameter = new SqlParameter {
				ParameterName = "@nIsFiFo",
				SqlDbType = System.Data.SqlDbType.Int,
				Direction = System.Data.ParameterDirection.Input,
				Value = (object)nIsFiFo ?? DBNull.Value,
				Precision = 10,
				Scale = 0
			};
			var nRegardMhdParameter = new SqlParameter {
				ParameterName = "@nRegardMhd",
				SqlDbType = System.Data.SqlDbType.Int,
				Direction = System.Data.ParameterDirection.Input,
				Value = (object)nRegardMhd ?? DBNull.Value,
				Precision = 10,
				Scale = 0
			};
			var nSortierungTypeParameter = new SqlParameter {
				ParameterName = "@nSortierungType",
				SqlDbType = System.Data.SqlDbType.Int,
				Direction = System.Data.ParameterDirection.Input,
				Value = (object)nSortierungType ?? DBNull.Value,
				Precision = 10,
				Scale = 0
			};
			var nSortierungIsDescParameter = new SqlParameter {
				ParameterName = "@nSortierungIsDesc",
				SqlDbType = System.Data.SqlDbType.Int,
				Direction = System.Data.ParameterDirection.Input,
				Value = (object)nSortierungIsDesc ?? DBNull.Value,
				Precision = 10,
				Scale = 0
			};
			var procResultParameter = new SqlParameter {
				ParameterName = "@procResult",
				SqlDbType = System.Data.SqlDbType.Int,
				Direction = System.Data.ParameterDirection.Output
			};
			// SqlQuery is lazy, so ToList is what actually runs the EXEC and reads every row. A
			// procedure that returns no result set therefore produces an empty list here.
			var __result = this.Database.SqlQuery<Torlenex.JTLWawi.JtlWawi1_0.Entities.WMS_SpCreateNachschubListeReturnModel>("EXEC @procResult = [WMS].[spCreateNachschubListe] @kWarenLager, @cIso, @kStartWarenLagerPlatz, @nNachschubType, @nIsFiFo, @nRegardMhd, @nSortierungType, @nSortierungIsDesc", kWarenLagerParameter, cIsoParameter, kStartWarenLagerPlatzParameter, nNachschubTypeParameter, nIsFiFoParameter, nRegardMhdParameter, nSortierungTypeParameter, nSortierungIsDescParameter, procResultParameter).ToList();
			// ADO.NET fills return and output values only after the data reader has been fully
			// read and closed. This line must stay after ToList, otherwise @procResult would still
			// be unset.
			procResult = (int) procResultParameter.Value;
			return __result;
		}

		/// <summary>
		/// Runs [WMS].[spEazyShippingVerpackTest] with a warehouse key, a tinyint flag and a count,
		/// and returns the status code. Any effect on data depends entirely on what the procedure
		/// does with the flag it receives.
		/// </summary>
		public int WMS_SpEazyShippingVerpackTest(int? kWarenlager, byte? rollbackNachVerpacken, int? anzahlLetzterBestellungenZumVerpacken)
		{
			var kWarenlagerParameter = new SqlParameter {
				ParameterName = "@kWarenlager",
				SqlDbType = System.Data.SqlDbType.Int,
				Direction = System.Data.ParameterDirection.Input,
				Value = (object)kWarenlager ?? DBNull.Value,
				Precision = 10,
				Scale = 0
			};
			// Sent as tinyint; null reaches the procedure as SQL NULL, and the procedure itself
			// decides how NULL is treated.
			var rollbackNachVerpackenParameter = new SqlParameter {
				ParameterName = "@RollbackNachVerpacken",
				SqlDbType = System.Data.SqlDbType.TinyInt,
				Direction = System.Data.ParameterDirection.Input,
				Value = (object)rollbackNachVerpacken ?? DBNull.Value,
				Precision = 3,
				Scale = 0
			};
			var anzahlLetzterBestellungenZumVerpackenParameter = new SqlParameter {
				ParameterName = "@AnzahlLetzterBestellungenZumVerpacken",
				SqlDbType = System.Data.SqlDbType.Int,
				Direction = System.Data.ParameterDirection.Input,
				Value = (object)anzahlLetzterBestellungenZumVerpacken ?? DBNull.Value,
				Precision = 10,
				Scale = 0
			};
			var procResultParameter = new SqlParameter {
				ParameterName = "@procResult",
				SqlDbType = System.Data.SqlDbType.Int,
				Direction = System.Data.ParameterDirection.Output
			};
			
			// The procedure has no OUTPUT parameters; the status captured in @procResult is the
			// only value this method reads back.
			this.Database.ExecuteSqlCommand("EXEC @procResult = [WMS].[spEazyShippingVerpackTest] @kWarenlager, @RollbackNachVerpacken, @AnzahlLetzterBestellungenZumVerpacken", kWarenlagerParameter, rollbackNachVerpackenParameter, anzahlLetzterBestellungenZumVerpackenParameter, procResultParameter);
			return (int) procResultParameter.Value;
		}
    }

}
