/*
 * Gives the Entity Framework DbContext typed wrappers for stored procedures in the
 * FulfillmentNetwork schema, each turning .NET arguments into SqlParameter objects and running one
 * EXEC statement. Every wrapper follows the same path: each argument becomes an input parameter
 * with null mapped to DBNull.Value, and an Int output parameter @procResult receives the
 * procedure's return status through the "EXEC @procResult = ..." form. The statement then runs
 * through Database.SqlQuery or Database.ExecuteSqlCommand, and the status is read back from that
 * parameter after execution. The two
 * FulfillmentNetwork_SpMerchantOutboundShippingNotificationUpdate overloads return result rows,
 * the shorter one delegating to the longer. The other wrappers return the status as int, and two
 * of them also read an @ok OUTPUT value. The methods share only the context's Database, and each
 * call builds new parameter objects, so nothing here requires a call order among them.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.Data.Entity;
using System.Data.Entity.Infrastructure;
using System.Data.SqlClient;
using System.Linq;
using Catel.Data;
using SharedJtlWawiDb1_0.Ef;
using Torlenex.JTLWawi.JtlWawi1_0.Entities;
using Torlenex.Utils;

namespace Torlenex.JTLWawi.JtlWawi1_0.Storage
{
    public partial class JtlWawiDbContext : DbContext, IJtlWawiDbContext
    {	

/// <summary>
/// Führt die Datenbank-Prozedur spMerchantOutboundShippingNotificationUpdate aus
/// </summary>
/// <param name="kLieferschein">Die gelieferte Bestellung</param>
/// <param name="outboundShippingNotifications">Tabellentypparameter TYPE_spMerchantOutboundShippingNotificationUpdate</param>
/// <param name="kBenutzer">Benutzer für XPlatz</param>
/// <param name="kVorgang">Vorgang für XPlatz</param>
/// <param name="cSessionId">SessionId für XPlatz</param>
public System.Collections.Generic.List<FulfillmentNetwork_SpMerchantOutboundShippingNotificationUpdateReturnModel> FulfillmentNetwork_SpMerchantOutboundShippingNotificationUpdate(
			System.Nullable<int> kLieferschein,
			SharedJtlWawiDb1_0.Ef.IUserDefinedTableType outboundShippingNotifications,
			System.Nullable<int> kBenutzer,
			System.Nullable<int> kVorgang,
			string cSessionId)
{
			// The full overload demands an out argument for the procedure status, and callers of
			// this overload do not want it, so it lands in a local that is dropped after the call.
			int procResult;
			// Arguments keep the same order as in the full overload, so the list returned here is
			// exactly the list that overload materializes.
			return FulfillmentNetwork_SpMerchantOutboundShippingNotificationUpdate(kLieferschein, outboundShippingNotifications, kBenutzer, kVorgang, cSessionId, out procResult);
}

/// <summary>
/// Führt die Datenbank-Prozedur spMerchantOutboundShippingNotificationUpdate aus
/// </summary>
/// <param name="kLieferschein">Die gelieferte Bestellung</param>
/// <param name="outboundShippingNotifications">Tabellentypparameter TYPE_spMerchantOutboundShippingNotificationUpdate</param>
/// <param name="kBenutzer">Benutzer für XPlatz</param>
/// <param name="kVorgang">Vorgang für XPlatz</param>
/// <param name="cSessionId">SessionId für XPlatz</param>
/// <param name="procResult">Returnwert</param>
public System.Collections.Generic.List<FulfillmentNetwork_SpMerchantOutboundShippingNotificationUpdateReturnModel> FulfillmentNetwork_SpMerchantOutboundShippingNotificationUpdate(
			System.Nullable<int> kLieferschein,
			SharedJtlWawiDb1_0.Ef.IUserDefinedTableType outboundShippingNotifications,
			System.Nullable<int> kBenutzer,
			System.Nullable<int> kVorgang,
			string cSessionId,
out int procResult)
{
			// A null Nullable<int> boxes to a null reference, so the ?? turns it into
			// DBNull.Value, which SqlClient sends as SQL NULL. A plain null Value would instead
			// count as a parameter that was never supplied, and the command would fail.
			var kLieferscheinParameter = new System.Data.SqlClient.SqlParameter
			{
			ParameterName = "@kLieferschein",
			SqlDbType = System.Data.SqlDbType.Int,
			IsNullable = true,
			Direction = System.Data.ParameterDirection.Input,
			Value = (System.Object)kLieferschein ?? System.DBNull.Value,
			Precision = 10,
			Scale = 0
			};
			// Structured marks a table-valued parameter. TypeName must name the user-defined table
			// type exactly as it exists on the server, schema prefix included, or the server
			// rejects the call before the procedure runs.
			var OutboundShippingNotificationsParameter = new System.Data.SqlClient.SqlParameter
			{
			ParameterName = "@OutboundShippingNotifications",
			SqlDbType = System.Data.SqlDbType.Structured,
			Value = (System.Object)outboundShippingNotifications ?? System.DBNull.Value,
			Direction = System.Data.ParameterDirection.Input,
			TypeName = "FulfillmentNetwork.TYPE_spMerchantOutboundShippingNotificationUpdate"
			};
			var kBenutzerParameter = new System.Data.SqlClient.SqlParameter
			{
			ParameterName = "@kBenutzer",
			SqlDbType = System.Data.SqlDbType.Int,
			IsNullable = true,
			Direction = System.Data.ParameterDirection.Input,
			Value = (System.Object)kBenutzer ?? System.DBNull.Value,
			Precision = 10,
			Scale = 0
			};
			var kVorgangParameter = new System.Data.SqlClient.SqlParameter
			{
			ParameterName = "@kVorgang",
			SqlDbType = System.Data.SqlDbType.Int,
			IsNullable = true,
			Direction = System.Data.ParameterDirection.Input,
			Value = (System.Object)kVorgang ?? System.DBNull.Value,
			Precision = 10,
			Scale = 0
			};
			// VarChar sends non-Unicode text, so characters the target code page cannot hold are
			// replaced. Size 100 limits what is transmitted: a 150-character session id would
			// reach the procedure as its first 100 characters.
			var cSessionIdParameter = new System.Data.SqlClient.SqlParameter
			{
			ParameterName = "@cSessionId",
			SqlDbType = System.Data.SqlDbType.VarChar,
			Direction = System.Data.ParameterDirection.Input,
			Value = (System.Object)cSessionId ?? System.DBNull.Value,
			Size = 100
			};
			// Output with no Value set beforehand. The server fills it through the "EXEC
			// @procResult =" assignment, which captures the procedure's RETURN status, an integer
			// that is 0 when the procedure ends without an explicit RETURN.
			var procResultParameter = new System.Data.SqlClient.SqlParameter
			{
			ParameterName = "@procResult",
			SqlDbType = System.Data.SqlDbType.Int,
			Direction = System.Data.ParameterDirection.Output
			};
			// Arguments after the procedure name are positional, so their order in this text, not
			// the parameter names, decides which procedure parameter each value fills. Every @name
			// in the text, @procResult included, must also be passed in the list. SqlQuery is
			// deferred; ToList runs the command and maps each row's columns onto properties of the
			// return model by name.
			var ret = Database.SqlQuery<FulfillmentNetwork_SpMerchantOutboundShippingNotificationUpdateReturnModel>("EXEC @procResult = [FulfillmentNetwork].[spMerchantOutboundShippingNotificationUpdate] @kLieferschein, @OutboundShippingNotifications, @kBenutzer, @kVorgang, @cSessionId", kLieferscheinParameter, OutboundShippingNotificationsParameter, kBenutzerParameter, kVorgangParameter, cSessionIdParameter, procResultParameter).ToList();
				// SqlClient fills output parameters only after every result row has been read and
				// the reader closed. That is why this read must come after ToList; read before
				// materializing, the parameter would still be unset.
				procResult = (int)procResultParameter.Value;
		// An empty list is a valid outcome when the procedure yields no rows; procResult is set
		// either way.
		return ret;
}

/// <summary>
/// Führt die Datenbank-Prozedur spLieferscheinLoeschen aus
/// </summary>
/// <param name="kLieferschein">Löscht den Lieferschein und setzt die zugeordnete Pickliste auf Fertig</param>
public int FulfillmentNetwork_SpLieferscheinLoeschen(
			System.Nullable<int> kLieferschein)
{
			  
			// A null kLieferschein is not rejected here; it reaches the procedure as SQL NULL, and
			// any check is left to the procedure.
			var kLieferscheinParameter = new System.Data.SqlClient.SqlParameter
			{
			ParameterName = "@kLieferschein",
			SqlDbType = System.Data.SqlDbType.Int,
			IsNullable = true,
			Direction = System.Data.ParameterDirection.Input,
			Value = (System.Object)kLieferschein ?? System.DBNull.Value,
			Precision = 10,
			Scale = 0
			};
			// SqlParameter objects cannot belong to two commands at once, which is why each call
			// builds its own @procResult rather than sharing one.
			var procResultParameter = new System.Data.SqlClient.SqlParameter
			{
			ParameterName = "@procResult",
			SqlDbType = System.Data.SqlDbType.Int,
			Direction = System.Data.ParameterDirection.Output
			};
			// ExecuteSqlCommand runs immediately and returns the affected-row count, which is
			// discarded; the method returns the procedure's status instead. By default EF6 wraps
			// this call in a transaction when none is open, so the procedure's writes commit or
			// roll back as one unit with the command.
			Database.ExecuteSqlCommand("EXEC @procResult = [FulfillmentNetwork].[spLieferscheinLoeschen] @kLieferschein", kLieferscheinParameter, procResultParameter);
// The value is the boxed int SqlClient stored after execution, so this cast is a plain unboxing.
return (int)procResultParameter.Value;
}

/// <summary>
/// Führt die Datenbank-Prozedur spMarkPendingQueueEntriesExceptNewestAsSkipped aus
/// </summary>
/// <param name="kBenutzer">XPlatz Daten</param>
/// <param name="cSessionId">XPlatz Daten</param>
/// <param name="nLogLevel">XPlatz Daten</param>
public int FulfillmentNetwork_SpMarkPendingQueueEntriesExceptNewestAsSkipped(
			System.Nullable<int> targetParam,
			System.Nullable<int> roleParam,
			System.Nullable<int> kBenutzer,
			string cSessionId,
			System.Nullable<byte> nLogLevel)
{
			// targetParam and roleParam carry no doc lines; they follow the same nullable Int
			// pattern, and null becomes SQL NULL.
			var targetParamParameter = new System.Data.SqlClient.SqlParameter
			{
			ParameterName = "@targetParam",
			SqlDbType = System.Data.SqlDbType.Int,
			IsNullable = true,
			Direction = System.Data.ParameterDirection.Input,
			Value = (System.Object)targetParam ?? System.DBNull.Value,
			Precision = 10,
			Scale = 0
			};
			var roleParamParameter = new System.Data.SqlClient.SqlParameter
			{
			ParameterName = "@roleParam",
			SqlDbType = System.Data.SqlDbType.Int,
			IsNullable = true,
			Direction = System.Data.ParameterDirection.Input,
			Value = (System.Object)roleParam ?? System.DBNull.Value,
			Precision = 10,
			Scale = 0
			};
			var kBenutzerParameter = new System.Data.SqlClient.SqlParameter
			{
			ParameterName = "@kBenutzer",
			SqlDbType = System.Data.SqlDbType.Int,
			IsNullable = true,
			Direction = System.Data.ParameterDirection.Input,
			Value = (System.Object)kBenutzer ?? System.DBNull.Value,
			Precision = 10,
			Scale = 0
			};
			var cSessionIdParameter = new System.Data.SqlClient.SqlParameter
			{
			ParameterName = "@cSessionId",
			SqlDbType = System.Data.SqlDbType.VarChar,
			Direction = System.Data.ParameterDirection.Input,
			Value = (System.Object)cSessionId ?? System.DBNull.Value,
			Size = 100
			};
			// TinyInt holds 0 to 255, the same range as System.Byte, so any nLogLevel the
			// signature accepts fits without a check.
			var nLogLevelParameter = new System.Data.SqlClient.SqlParameter
			{
			ParameterName = "@nLogLevel",
			SqlDbType = System.Data.SqlDbType.TinyInt,
			IsNullable = true,
			Direction = System.Data.ParameterDirection.Input,
			Value = (System.Object)nLogLevel ?? System.DBNull.Value,
			Precision = 3,
			Scale = 0
			};
			var procResultParameter = new System.Data.SqlClient.SqlParameter
			{
			ParameterName = "@procResult",
			SqlDbType = System.Data.SqlDbType.Int,
			Direction = System.Data.ParameterDirection.Output
			};
			// Positional order is targetParam, roleParam, kBenutzer, cSessionId, nLogLevel. Adding
			// an argument anywhere but its declared place in the procedure would shift every later
			// value into the wrong slot, and nothing on this side would notice.
			Database.ExecuteSqlCommand("EXEC @procResult = [FulfillmentNetwork].[spMarkPendingQueueEntriesExceptNewestAsSkipped] @targetParam, @roleParam, @kBenutzer, @cSessionId, @nLogLevel", targetParamParameter, roleParamParameter, kBenutzerParameter, cSessionIdParameter, nLogLevelParameter, procResultParameter);
// The status comes from the EXEC assignment, not from ExecuteSqlCommand's row count.
return (int)procResultParameter.Value;
}

/// <summary>
/// Führt die Datenbank-Prozedur spMerchantProductUpdateQueue aus
/// </summary>
/// <param name="attribute">Tabellentypenparamter TYPE_spUpdateMerchantProductUpdateQueue</param>
public int FulfillmentNetwork_SpMerchantProductUpdateQueue(
			SharedJtlWawiDb1_0.Ef.IUserDefinedTableType attribute)
{
			// The table type name is not derived from the procedure name
			// (TYPE_spUpdateMerchantProductUpdateQueue versus spMerchantProductUpdateQueue), so
			// any change must copy it from the server's type definition.
			var attributeParameter = new System.Data.SqlClient.SqlParameter
			{
			ParameterName = "@Attribute",
			SqlDbType = System.Data.SqlDbType.Structured,
			Value = (System.Object)attribute ?? System.DBNull.Value,
			Direction = System.Data.ParameterDirection.Input,
			TypeName = "FulfillmentNetwork.TYPE_spUpdateMerchantProductUpdateQueue"
			};
			var procResultParameter = new System.Data.SqlClient.SqlParameter
			{
			ParameterName = "@procResult",
			SqlDbType = System.Data.SqlDbType.Int,
			Direction = System.Data.ParameterDirection.Output
			};
			// Only the table-valued input and the status travel; the procedure reads every row
			// supplied through @Attribute in this single call.
			Database.ExecuteSqlCommand("EXEC @procResult = [FulfillmentNetwork].[spMerchantProductUpdateQueue] @Attribute", attributeParameter, procResultParameter);
return (int)procResultParameter.Value;
}

/// <summary>
/// Führt die Datenbank-Prozedur spMinusbuchung aus
/// </summary>
/// <param name="kArtikel">Die Artikel-ID des Artikels, der gebucht werden soll</param>
/// <param name="nSeriennummern">Flag ob Artikel Seriennummern führt</param>
/// <param name="nCharge">Flag ob der Artikel Chargenartikel ist</param>
/// <param name="nMhd">Flag ob der Artikel eine MHD hat</param>
/// <param name="kWarenlagerPlatz">Der Warenlagerplatz von wo der Artikel ausgebucht werden soll</param>
/// <param name="fAnzahlAuszubuchen">Die Stückzahl des auszubuchenden Artikels</param>
/// <param name="kBenutzer">Der Benutzer, der die Buchung auslöst</param>
/// <param name="cKommentar">Beliebiger Text in einer Warenbewegung</param>
/// <param name="cChargenNr">Die Chargen-Nummer</param>
/// <param name="dMhd">Das Mindesthaltbarkeitsdatum der Charge</param>
/// <param name="kUmlagerung">Ziel-Warenlagerplatz</param>
/// <param name="kMerchantStockChange">Merchant-Connector-Id des Bestellvorgangs</param>
/// <param name="kVorgang">XPlatz-Vorgangskey des Minusbuchungsvorganges</param>
/// <param name="cSeriennummer">Die Seriennummer</param>
/// <param name="cSessionId">XPlatz-Sessionkey</param>
/// <param name="cLogMeldung">XPlatz-Lognachricht</param>
/// <param name="kPickliste">XPlatz Daten</param>
public int FulfillmentNetwork_SpMinusbuchung(
			System.Nullable<int> kArtikel,
			System.Nullable<int> nSeriennummern,
			System.Nullable<int> nCharge,
			System.Nullable<int> nMhd,
			System.Nullable<int> kWarenlagerPlatz,
			System.Nullable<decimal> fAnzahlAuszubuchen,
			System.Nullable<int> kBenutzer,
			string cKommentar,
			string cChargenNr,
			System.Nullable<System.DateTime> dMhd,
			System.Nullable<int> kUmlagerung,
			System.Nullable<int> kMerchantStockChange,
			System.Nullable<int> kVorgang,
			string cSeriennummer,
			string cSessionId,
			string cLogMeldung,
			System.Nullable<int> kLieferscheinPos,
			System.Nullable<int> kPickliste,
			System.Nullable<int> nHistorieNichtSchreiben)
{
			// Nineteen inputs plus the status follow the same construction; only SqlDbType, Size,
			// or Precision and Scale differ between them.
			var kArtikelParameter = new System.Data.SqlClient.SqlParameter
			{
			ParameterName = "@kArtikel",
			SqlDbType = System.Data.SqlDbType.Int,
			IsNullable = true,
			Direction = System.Data.ParameterDirection.Input,
			Value = (System.Object)kArtikel ?? System.DBNull.Value,
			Precision = 10,
			Scale = 0
			};
			// nSeriennummern, nCharge and nMhd are sent as full Int values, so the procedure
			// receives whatever integer the caller passes, not a value forced to 0 or 1.
			var nSeriennummernParameter = new System.Data.SqlClient.SqlParameter
			{
			ParameterName = "@nSeriennummern",
			SqlDbType = System.Data.SqlDbType.Int,
			IsNullable = true,
			Direction = System.Data.ParameterDirection.Input,
			Value = (System.Object)nSeriennummern ?? System.DBNull.Value,
			Precision = 10,
			Scale = 0
			};
			var nChargeParameter = new System.Data.SqlClient.SqlParameter
			{
			ParameterName = "@nCharge",
			SqlDbType = System.Data.SqlDbType.Int,
			IsNullable = true,
			Direction = System.Data.ParameterDirection.Input,
			Value = (System.Object)nCharge ?? System.DBNull.Value,
			Precision = 10,
			Scale = 0
			};
			// The C# argument is nMhd while the SQL name is @nMHD. Binding depends only on this
			// object's name matching its spelling in the EXEC text and on its position there.
			var nMHDParameter = new System.Data.SqlClient.SqlParameter
			{
			ParameterName = "@nMHD",
			SqlDbType = System.Data.SqlDbType.Int,
			IsNullable = true,
			Direction = System.Data.ParameterDirection.Input,
			Value = (System.Object)nMhd ?? System.DBNull.Value,
			Precision = 10,
			Scale = 0
			};
			var kWarenlagerPlatzParameter = new System.Data.SqlClient.SqlParameter
			{
			ParameterName = "@kWarenlagerPlatz",
			SqlDbType = System.Data.SqlDbType.Int,
			IsNullable = true,
			Direction = System.Data.ParameterDirection.Input,
			Value = (System.Object)kWarenlagerPlatz ?? System.DBNull.Value,
			Precision = 10,
			Scale = 0
			};
			// Decimal(28,14) leaves 28 - 14 = 14 digits before the decimal point, so the quantity
			// must stay below 10^14 in magnitude. A quantity such as 2.5 is carried as
			// 2.50000000000000.
			var fAnzahlAuszubuchenParameter = new System.Data.SqlClient.SqlParameter
			{
			ParameterName = "@fAnzahlAuszubuchen",
			SqlDbType = System.Data.SqlDbType.Decimal,
			IsNullable = true,
			Direction = System.Data.ParameterDirection.Input,
			Value = (System.Object)fAnzahlAuszubuchen ?? System.DBNull.Value,
			Precision = 28,
			Scale = 14
			};
			var kBenutzerParameter = new System.Data.SqlClient.SqlParameter
			{
			ParameterName = "@kBenutzer",
			SqlDbType = System.Data.SqlDbType.Int,
			IsNullable = true,
			Direction = System.Data.ParameterDirection.Input,
			Value = (System.Object)kBenutzer ?? System.DBNull.Value,
			Precision = 10,
			Scale = 0
			};
			// Size 255 limits what is sent for cKommentar and cChargenNr: a 300-character comment
			// arrives as its first 255 characters.
			var cKommentarParameter = new System.Data.SqlClient.SqlParameter
			{
			ParameterName = "@cKommentar",
			SqlDbType = System.Data.SqlDbType.VarChar,
			Direction = System.Data.ParameterDirection.Input,
			Value = (System.Object)cKommentar ?? System.DBNull.Value,
			Size = 255
			};
			var cChargenNrParameter = new System.Data.SqlClient.SqlParameter
			{
			ParameterName = "@cChargenNr",
			SqlDbType = System.Data.SqlDbType.VarChar,
			Direction = System.Data.ParameterDirection.Input,
			Value = (System.Object)cChargenNr ?? System.DBNull.Value,
			Size = 255
			};
			// DateTime maps to the SQL datetime type, whose range begins well after
			// DateTime.MinValue and whose precision is about 3 milliseconds. default(DateTime)
			// cannot be sent and times are rounded, so leave dMhd null when there is no date.
			var dMHDParameter = new System.Data.SqlClient.SqlParameter
			{
			ParameterName = "@dMHD",
			SqlDbType = System.Data.SqlDbType.DateTime,
			IsNullable = true,
			Direction = System.Data.ParameterDirection.Input,
			Value = (System.Object)dMhd ?? System.DBNull.Value
			};
			var kUmlagerungParameter = new System.Data.SqlClient.SqlParameter
			{
			ParameterName = "@kUmlagerung",
			SqlDbType = System.Data.SqlDbType.Int,
			IsNullable = true,
			Direction = System.Data.ParameterDirection.Input,
			Value = (System.Object)kUmlagerung ?? System.DBNull.Value,
			Precision = 10,
			Scale = 0
			};
			var kMerchantStockChangeParameter = new System.Data.SqlClient.SqlParameter
			{
			ParameterName = "@kMerchantStockChange",
			SqlDbType = System.Data.SqlDbType.Int,
			IsNullable = true,
			Direction = System.Data.ParameterDirection.Input,
			Value = (System.Object)kMerchantStockChange ?? System.DBNull.Value,
			Precision = 10,
			Scale = 0
			};
			var kVorgangParameter = new System.Data.SqlClient.SqlParameter
			{
			ParameterName = "@kVorgang",
			SqlDbType = System.Data.SqlDbType.Int,
			IsNullable = true,
			Direction = System.Data.ParameterDirection.Input,
			Value = (System.Object)kVorgang ?? System.DBNull.Value,
			Precision = 10,
			Scale = 0
			};
			// Size 128 limits cSeriennummer; longer strings are cut to their first 128 characters
			// before sending.
			var cSeriennummerParameter = new System.Data.SqlClient.SqlParameter
			{
			ParameterName = "@cSeriennummer",
			SqlDbType = System.Data.SqlDbType.VarChar,
			Direction = System.Data.ParameterDirection.Input,
			Value = (System.Object)cSeriennummer ?? System.DBNull.Value,
			Size = 128
			};
			var cSessionIdParameter = new System.Data.SqlClient.SqlParameter
			{
			ParameterName = "@cSessionId",
			SqlDbType = System.Data.SqlDbType.VarChar,
			Direction = System.Data.ParameterDirection.Input,
			Value = (System.Object)cSessionId ?? System.DBNull.Value,
			Size = 100
			};
			// 8000 is the largest length a non-max varchar can declare, which makes cLogMeldung
			// the longest text any wrapper here sends.
			var cLogMeldungParameter = new System.Data.SqlClient.SqlParameter
			{
			ParameterName = "@cLogMeldung",
			SqlDbType = System.Data.SqlDbType.VarChar,
			Direction = System.Data.ParameterDirection.Input,
			Value = (System.Object)cLogMeldung ?? System.DBNull.Value,
			Size = 8000
			};
			var kLieferscheinPosParameter = new System.Data.SqlClient.SqlParameter
			{
			ParameterName = "@kLieferscheinPos",
			SqlDbType = System.Data.SqlDbType.Int,
			IsNullable = true,
			Direction = System.Data.ParameterDirection.Input,
			Value = (System.Object)kLieferscheinPos ?? System.DBNull.Value,
			Precision = 10,
			Scale = 0
			};
			var kPicklisteParameter = new System.Data.SqlClient.SqlParameter
			{
			ParameterName = "@kPickliste",
			SqlDbType = System.Data.SqlDbType.Int,
			IsNullable = true,
			Direction = System.Data.ParameterDirection.Input,
			Value = (System.Object)kPickliste ?? System.DBNull.Value,
			Precision = 10,
			Scale = 0
			};
			// nHistorieNichtSchreiben is passed as a nullable Int like the keys; null reaches the
			// procedure as SQL NULL.
			var nHistorieNichtSchreibenParameter = new System.Data.SqlClient.SqlParameter
			{
			ParameterName = "@nHistorieNichtSchreiben",
			SqlDbType = System.Data.SqlDbType.Int,
			IsNullable = true,
			Direction = System.Data.ParameterDirection.Input,
			Value = (System.Object)nHistorieNichtSchreiben ?? System.DBNull.Value,
			Precision = 10,
			Scale = 0
			};
			// As in every wrapper, @procResult has no input value and is filled only by the EXEC
			// assignment.
			var procResultParameter = new System.Data.SqlClient.SqlParameter
			{
			ParameterName = "@procResult",
			SqlDbType = System.Data.SqlDbType.Int,
			Direction = System.Data.ParameterDirection.Output
			};
			// Nineteen positional arguments must follow the procedure's declared order exactly.
			// For example, swapping kUmlagerung and kMerchantStockChange would compile and run
			// while each slot received the other's key.
			Database.ExecuteSqlCommand("EXEC @procResult = [FulfillmentNetwork].[spMinusbuchung] @kArtikel, @nSeriennummern, @nCharge, @nMHD, @kWarenlagerPlatz, @fAnzahlAuszubuchen, @kBenutzer, @cKommentar, @cChargenNr, @dMHD, @kUmlagerung, @kMerchantStockChange, @kVorgang, @cSeriennummer, @cSessionId, @cLogMeldung, @kLieferscheinPos, @kPickliste, @nHistorieNichtSchreiben", kArtikelParameter, nSeriennummernParameter, nChargeParameter, nMHDParameter, kWarenlagerPlatzParameter, fAnzahlAuszubuchenParameter, kBenutzerParameter, cKommentarParameter, cChargenNrParameter, dMHDParameter, kUmlagerungParameter, kMerchantStockChangeParameter, kVorgangParameter, cSeriennummerParameter, cSessionIdParameter, cLogMeldungParameter, kLieferscheinPosParameter, kPicklisteParameter, nHistorieNichtSchreibenParameter, procResultParameter);
// The procedure status is returned unchanged; the affected-row count from ExecuteSqlCommand is not
// used.
return (int)procResultParameter.Value;
}

/// <summary>
/// Führt die Datenbank-Prozedur spMerchantPartiallyCancelOutbound aus
/// </summary>
/// <param name="kLieferschein">Der Lieferschein</param>
/// <param name="kBenutzer">Wird vom JTLConnector übergeben</param>
public int FulfillmentNetwork_SpMerchantPartiallyCancelOutbound(
			System.Nullable<int> kLieferschein,
			System.Nullable<int> kBenutzer)
{
			// Both keys are nullable and pass through unchecked, so a null kLieferschein or
			// kBenutzer arrives at the procedure as SQL NULL.
			var kLieferscheinParameter = new System.Data.SqlClient.SqlParameter
			{
			ParameterName = "@kLieferschein",
			SqlDbType = System.Data.SqlDbType.Int,
			IsNullable = true,
			Direction = System.Data.ParameterDirection.Input,
			Value = (System.Object)kLieferschein ?? System.DBNull.Value,
			Precision = 10,
			Scale = 0
			};
			var kBenutzerParameter = new System.Data.SqlClient.SqlParameter
			{
			ParameterName = "@kBenutzer",
			SqlDbType = System.Data.SqlDbType.Int,
			IsNullable = true,
			Direction = System.Data.ParameterDirection.Input,
			Value = (System.Object)kBenutzer ?? System.DBNull.Value,
			Precision = 10,
			Scale = 0
			};
			var procResultParameter = new System.Data.SqlClient.SqlParameter
			{
			ParameterName = "@procResult",
			SqlDbType = System.Data.SqlDbType.Int,
			Direction = System.Data.ParameterDirection.Output
			};
			// Argument order is kLieferschein then kBenutzer; the procedure receives both
			// positionally.
			Database.ExecuteSqlCommand("EXEC @procResult = [FulfillmentNetwork].[spMerchantPartiallyCancelOutbound] @kLieferschein, @kBenutzer", kLieferscheinParameter, kBenutzerParameter, procResultParameter);
return (int)procResultParameter.Value;
}

/// <summary>
/// Führt die Datenbank-Prozedur spMerchantRedeliverOutbound aus
/// </summary>
/// <param name="kLieferschein">Der Lieferschein</param>
/// <param name="kBenutzer">wird vom JTLConnector übergeben</param>
public int FulfillmentNetwork_SpMerchantRedeliverOutbound(
			System.Nullable<int> kLieferschein,
			System.Nullable<int> kBenutzer)
{
			// Same two-key shape as FulfillmentNetwork_SpMerchantPartiallyCancelOutbound; only the
			// procedure named in the EXEC text differs.
			var kLieferscheinParameter = new System.Data.SqlClient.SqlParameter
			{
			ParameterName = "@kLieferschein",
			SqlDbType = System.Data.SqlDbType.Int,
			IsNullable = true,
			Direction = System.Data.ParameterDirection.Input,
			Value = (System.Object)kLieferschein ?? System.DBNull.Value,
			Precision = 10,
			Scale = 0
			};
			var kBenutzerParameter = new System.Data.SqlClient.SqlParameter
			{
			ParameterName = "@kBenutzer",
			SqlDbType = System.Data.SqlDbType.Int,
			IsNullable = true,
			Direction = System.Data.ParameterDirection.Input,
			Value = (System.Object)kBenutzer ?? System.DBNull.Value,
			Precision = 10,
			Scale = 0
			};
			var procResultParameter = new System.Data.SqlClient.SqlParameter
			{
			ParameterName = "@procResult",
			SqlDbType = System.Data.SqlDbType.Int,
			Direction = System.Data.ParameterDirection.Output
			};
			// Runs at once, with EF's default transaction handling, before the status is read
			// below.
			Database.ExecuteSqlCommand("EXEC @procResult = [FulfillmentNetwork].[spMerchantRedeliverOutbound] @kLieferschein, @kBenutzer", kLieferscheinParameter, kBenutzerParameter, procResultParameter);
return (int)procResultParameter.Value;
}

/// <summary>
/// Führt die Datenbank-Prozedur spInsertBlockedStockChangedStockReference aus
/// </summary>
/// <param name="kBenutzer">XPlatz-Informationen</param>
/// <param name="kommentar">Warenbewegungskommetar</param>
public int FulfillmentNetwork_SpInsertBlockedStockChangedStockReference(
			System.Nullable<int> kWarenLagerPlatz,
			System.Nullable<int> nBlocked,
			System.Nullable<int> kBenutzer,
			string kommentar)
{
			// The SQL name keeps the capital L of @kWarenLagerPlatz, and it must match the
			// spelling in the EXEC text for SqlClient to bind the value.
			var kWarenLagerPlatzParameter = new System.Data.SqlClient.SqlParameter
			{
			ParameterName = "@kWarenLagerPlatz",
			SqlDbType = System.Data.SqlDbType.Int,
			IsNullable = true,
			Direction = System.Data.ParameterDirection.Input,
			Value = (System.Object)kWarenLagerPlatz ?? System.DBNull.Value,
			Precision = 10,
			Scale = 0
			};
			var nBlockedParameter = new System.Data.SqlClient.SqlParameter
			{
			ParameterName = "@nBlocked",
			SqlDbType = System.Data.SqlDbType.Int,
			IsNullable = true,
			Direction = System.Data.ParameterDirection.Input,
			Value = (System.Object)nBlocked ?? System.DBNull.Value,
			Precision = 10,
			Scale = 0
			};
			var kBenutzerParameter = new System.Data.SqlClient.SqlParameter
			{
			ParameterName = "@kBenutzer",
			SqlDbType = System.Data.SqlDbType.Int,
			IsNullable = true,
			Direction = System.Data.ParameterDirection.Input,
			Value = (System.Object)kBenutzer ?? System.DBNull.Value,
			Precision = 10,
			Scale = 0
			};
			// The C# argument kommentar binds to @Kommentar; as with cKommentar elsewhere, Size
			// 255 limits the text sent.
			var kommentarParameter = new System.Data.SqlClient.SqlParameter
			{
			ParameterName = "@Kommentar",
			SqlDbType = System.Data.SqlDbType.VarChar,
			Direction = System.Data.ParameterDirection.Input,
			Value = (System.Object)kommentar ?? System.DBNull.Value,
			Size = 255
			};
			var procResultParameter = new System.Data.SqlClient.SqlParameter
			{
			ParameterName = "@procResult",
			SqlDbType = System.Data.SqlDbType.Int,
			Direction = System.Data.ParameterDirection.Output
			};
			// Positional order is kWarenLagerPlatz, nBlocked, kBenutzer, Kommentar, and the status
			// is captured as in the other wrappers.
			Database.ExecuteSqlCommand("EXEC @procResult = [FulfillmentNetwork].[spInsertBlockedStockChangedStockReference] @kWarenLagerPlatz, @nBlocked, @kBenutzer, @Kommentar", kWarenLagerPlatzParameter, nBlockedParameter, kBenutzerParameter, kommentarParameter, procResultParameter);
return (int)procResultParameter.Value;
}

/// <summary>
/// Führt die Datenbank-Prozedur spIstWarenlagerAllenHaendlerVonArtikelnAufPlatzAuthorisiert aus
/// </summary>
/// <param name="kWarenlagerPlatz">Der WarenlagerPlatz um den es geht</param>
/// <param name="kWarenlagerZiel">Das Zielwarenlager</param>
public int FulfillmentNetwork_SpIstWarenlagerAllenHaendlerVonArtikelnAufPlatzAuthorisiert(
			System.Nullable<int> kWarenlagerPlatz,
			System.Nullable<int> kWarenlagerZiel,
			out System.Nullable<byte> ok)
{
			// Two inputs, the storage place and the target, plus two outputs: the @ok value handed
			// back through the out argument and the returned status.
			var kWarenlagerPlatzParameter = new System.Data.SqlClient.SqlParameter
			{
			ParameterName = "@kWarenlagerPlatz",
			SqlDbType = System.Data.SqlDbType.Int,
			IsNullable = true,
			Direction = System.Data.ParameterDirection.Input,
			Value = (System.Object)kWarenlagerPlatz ?? System.DBNull.Value,
			Precision = 10,
			Scale = 0
			};
			var kWarenlagerZielParameter = new System.Data.SqlClient.SqlParameter
			{
			ParameterName = "@kWarenlagerZiel",
			SqlDbType = System.Data.SqlDbType.Int,
			IsNullable = true,
			Direction = System.Data.ParameterDirection.Input,
			Value = (System.Object)kWarenlagerZiel ?? System.DBNull.Value,
			Precision = 10,
			Scale = 0
			};
			// Output-only, so no Value is set before the call; being TinyInt, a value the
			// procedure assigns comes back as a boxed byte.
			var okParameter = new System.Data.SqlClient.SqlParameter
			{
			ParameterName = "@ok",
			SqlDbType = System.Data.SqlDbType.TinyInt,
			Direction = System.Data.ParameterDirection.Output,
			Precision = 3,
			Scale = 0
			};
			var procResultParameter = new System.Data.SqlClient.SqlParameter
			{
			ParameterName = "@procResult",
			SqlDbType = System.Data.SqlDbType.Int,
			Direction = System.Data.ParameterDirection.Output
			};
			// @procResult is filled by the "EXEC @x =" assignment, but @ok needs the OUTPUT
			// keyword after it. Without that keyword, the procedure's assignment would stay on the
			// server and the parameter would come back unset.
			Database.ExecuteSqlCommand("EXEC @procResult = [FulfillmentNetwork].[spIstWarenlagerAllenHaendlerVonArtikelnAufPlatzAuthorisiert] @kWarenlagerPlatz, @kWarenlagerZiel, @ok OUTPUT", kWarenlagerPlatzParameter, kWarenlagerZielParameter, okParameter, procResultParameter);
// ok is an out argument, so both branches assign it before returning. The check picks null or the
// value, and (byte?) unboxes a boxed byte directly.
if (IsSqlParameterNull(okParameter))
				ok = null;
			else
				ok = (byte?) okParameter.Value;
				// The status is read only after ok is set, and both outputs are filled once
				// ExecuteSqlCommand has returned.
				return (int)procResultParameter.Value;
}

/// <summary>
/// Führt die Datenbank-Prozedur spIstWarenlagerAllenHaendlerVonArtikelnAuthorisiert aus
/// </summary>
/// <param name="artikel">Der Datentyp mit der Artikelliste</param>
/// <param name="kWarenlagerZiel">Der Warenlagerplatz, in den Artikel gebucht werden sollen</param>
public int FulfillmentNetwork_SpIstWarenlagerAllenHaendlerVonArtikelnAuthorisiert(
			SharedJtlWawiDb1_0.Ef.IUserDefinedTableType artikel,
			System.Nullable<int> kWarenlagerZiel,
			out System.Nullable<byte> ok)
{
			// The article list travels as one table-valued parameter, so the whole set is checked
			// against kWarenlagerZiel in a single procedure call.
			var artikelParameter = new System.Data.SqlClient.SqlParameter
			{
			ParameterName = "@artikel",
			SqlDbType = System.Data.SqlDbType.Structured,
			Value = (System.Object)artikel ?? System.DBNull.Value,
			Direction = System.Data.ParameterDirection.Input,
			TypeName = "FulfillmentNetwork.TYPE_spIstWarenlagerAllenHaendlerVonArtikelnAuthorisiert"
			};
			var kWarenlagerZielParameter = new System.Data.SqlClient.SqlParameter
			{
			ParameterName = "@kWarenlagerZiel",
			SqlDbType = System.Data.SqlDbType.Int,
			IsNullable = true,
			Direction = System.Data.ParameterDirection.Input,
			Value = (System.Object)kWarenlagerZiel ?? System.DBNull.Value,
			Precision = 10,
			Scale = 0
			};
			// Same output-only TinyInt shape as in the storage-place variant; it carries no value
			// into the call.
			var okParameter = new System.Data.SqlClient.SqlParameter
			{
			ParameterName = "@ok",
			SqlDbType = System.Data.SqlDbType.TinyInt,
			Direction = System.Data.ParameterDirection.Output,
			Precision = 3,
			Scale = 0
			};
			var procResultParameter = new System.Data.SqlClient.SqlParameter
			{
			ParameterName = "@procResult",
			SqlDbType = System.Data.SqlDbType.Int,
			Direction = System.Data.ParameterDirection.Output
			};
			// @ok again needs OUTPUT in the text, while @procResult relies on the EXEC assignment.
			// Parameter order is artikel, kWarenlagerZiel, ok.
			Database.ExecuteSqlCommand("EXEC @procResult = [FulfillmentNetwork].[spIstWarenlagerAllenHaendlerVonArtikelnAuthorisiert] @artikel, @kWarenlagerZiel, @ok OUTPUT", artikelParameter, kWarenlagerZielParameter, okParameter, procResultParameter);
// The same two-way assignment as the storage-place variant: null when the check reports no value,
// otherwise the unboxed byte.
if (IsSqlParameterNull(okParameter))
				ok = null;
			else
				ok = (byte?) okParameter.Value;
				// Returns the procedure status; callers that need the check's outcome must read it
				// from ok.
				return (int)procResultParameter.Value;
}
    }
}
