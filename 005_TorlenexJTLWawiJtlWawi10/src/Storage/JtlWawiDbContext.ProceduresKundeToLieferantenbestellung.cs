/*
 * Exposes five SQL Server stored procedures in the Kunde and Lieferantenbestellung schemas as
 * typed methods on the Entity Framework context. Each method builds one SqlParameter per argument
 * and turns every null argument into DBNull.Value. It adds an Int output parameter, @procResult,
 * that receives the procedure's RETURN value through the "EXEC @procResult = ..." syntax, and runs
 * the statement with Database.ExecuteSqlCommand. It then returns that value cast to int. The
 * customer-merge call also reads an @Ergebnis OUTPUT parameter into an out argument, and the two
 * customer-update calls send a DataTable as a table-valued parameter bound to a named table type.
 * Calls share nothing but the context's Database connection, and no call depends on another having
 * run first.
 */
using System;
using System.Data;
using System.Data.Entity;
using Common.Logging;
using CodeFirstStoreFunctions;
using System.Data.SqlClient;
using System.Data.Linq;
using Torlenex.JTLWawi.JtlWawi1_0;
using Torlenex.JTLWawi.JtlWawi1_0.SqlProcedure;
using Torlenex.Core;
using Torlenex.JTLWawi.JtlWawi1_0.Storage;
using Torlenex.JTLWawi.JtlWawi1_0.Entities;
using Torlenex.JTLWawi.JtlWawi1_0.Base;

namespace Torlenex.JTLWawi.JtlWawi1_0.Storage
{
	public partial class JtlWawiDbContext : DbContext, IJtlWawiDbContext
	{
		public int Kunde_SpKundenZusammenfuehren(int? kBenutzer, int? idAlterKunde, int? idNeuerKunde, string titelNeuerKunde, string anredeNeuerKunde, string vornameNeuerKunde, string nachnameNeuerKunde, string strasseNeuerKunde, string ortNeuerKunde, string plzNeuerKunde, string bundeslandNeuerKunde, string landNeuerKunde, string telefonNeuerKunde, string faxNeuerKunde, string mobilNeuerKunde, string mailNeuerKunde, string adresszusatzNeuerKunde, string firmaNeuerKunde, string ustNeuerKunde, string firmenzusatzNeuerKunde, string geburtstagNeuerKunde, string herkunftNeuerKunde, string websiteNeuerKunde, string kundenNrNeuerKunde, out int? ergebnis)
		{
			// The ?? already stores DBNull.Value for a null key, so the if below writes the same
			// value again; keep both in agreement if the mapping changes.
			var parameterkBenutzer = new SqlParameter { ParameterName = "@kBenutzer", SqlDbType = System.Data.SqlDbType.Int, Direction = ParameterDirection.Input, Value = kBenutzer ?? ((object)DBNull.Value), Precision=10, Scale=0 };
			// SqlClient treats a parameter whose Value is a C# null as not supplied rather than as
			// SQL NULL, so DBNull.Value is what actually sends NULL to the procedure.
			if (kBenutzer == null)
			{
				parameterkBenutzer.Value = DBNull.Value;
			}
			var parameteridAlterKunde = new SqlParameter { ParameterName = "@idAlterKunde", SqlDbType = System.Data.SqlDbType.Int, Direction = ParameterDirection.Input, Value = idAlterKunde ?? ((object)DBNull.Value), Precision=10, Scale=0 };
			if (idAlterKunde == null)
			{
				parameteridAlterKunde.Value = DBNull.Value;
			}
			var parameteridNeuerKunde = new SqlParameter { ParameterName = "@idNeuerKunde", SqlDbType = System.Data.SqlDbType.Int, Direction = ParameterDirection.Input, Value = idNeuerKunde ?? ((object)DBNull.Value), Precision=10, Scale=0 };
			if (idNeuerKunde == null)
			{
				parameteridNeuerKunde.Value = DBNull.Value;
			}
			// String arguments are sent as VarChar with a fixed Size. SqlClient transmits at most
			// Size characters, so a title longer than 64 characters is cut to 64 rather than
			// rejected.
			var parametertitelNeuerKunde = new SqlParameter { ParameterName = "@titelNeuerKunde", SqlDbType = System.Data.SqlDbType.VarChar, Direction = ParameterDirection.Input, Value = titelNeuerKunde, Size=64};
			// The string parameters get their value from the argument directly, without ??. This
			// check is therefore the only place a null string becomes DBNull.Value, and removing
			// it would make the procedure see a missing argument.
			if (titelNeuerKunde == null)
			{
				parametertitelNeuerKunde.Value = DBNull.Value;
			}
			var parameteranredeNeuerKunde = new SqlParameter { ParameterName = "@anredeNeuerKunde", SqlDbType = System.Data.SqlDbType.VarChar, Direction = ParameterDirection.Input, Value = anredeNeuerKunde, Size=30};
			if (anredeNeuerKunde == null)
			{
				parameteranredeNeuerKunde.Value = DBNull.Value;
			}
			var parametervornameNeuerKunde = new SqlParameter { ParameterName = "@vornameNeuerKunde", SqlDbType = System.Data.SqlDbType.VarChar, Direction = ParameterDirection.Input, Value = vornameNeuerKunde, Size=255};
			if (vornameNeuerKunde == null)
			{
				parametervornameNeuerKunde.Value = DBNull.Value;
			}
			var parameternachnameNeuerKunde = new SqlParameter { ParameterName = "@nachnameNeuerKunde", SqlDbType = System.Data.SqlDbType.VarChar, Direction = ParameterDirection.Input, Value = nachnameNeuerKunde, Size=255};
			if (nachnameNeuerKunde == null)
			{
				parameternachnameNeuerKunde.Value = DBNull.Value;
			}
			var parameterstrasseNeuerKunde = new SqlParameter { ParameterName = "@strasseNeuerKunde", SqlDbType = System.Data.SqlDbType.VarChar, Direction = ParameterDirection.Input, Value = strasseNeuerKunde, Size=255};
			if (strasseNeuerKunde == null)
			{
				parameterstrasseNeuerKunde.Value = DBNull.Value;
			}
			var parameterortNeuerKunde = new SqlParameter { ParameterName = "@ortNeuerKunde", SqlDbType = System.Data.SqlDbType.VarChar, Direction = ParameterDirection.Input, Value = ortNeuerKunde, Size=255};
			if (ortNeuerKunde == null)
			{
				parameterortNeuerKunde.Value = DBNull.Value;
			}
			// The postal code is text of up to 24 characters, so leading zeros and letters are
			// kept as given.
			var parameterplzNeuerKunde = new SqlParameter { ParameterName = "@plzNeuerKunde", SqlDbType = System.Data.SqlDbType.VarChar, Direction = ParameterDirection.Input, Value = plzNeuerKunde, Size=24};
			if (plzNeuerKunde == null)
			{
				parameterplzNeuerKunde.Value = DBNull.Value;
			}
			var parameterbundeslandNeuerKunde = new SqlParameter { ParameterName = "@bundeslandNeuerKunde", SqlDbType = System.Data.SqlDbType.VarChar, Direction = ParameterDirection.Input, Value = bundeslandNeuerKunde, Size=255};
			if (bundeslandNeuerKunde == null)
			{
				parameterbundeslandNeuerKunde.Value = DBNull.Value;
			}
			var parameterlandNeuerKunde = new SqlParameter { ParameterName = "@landNeuerKunde", SqlDbType = System.Data.SqlDbType.VarChar, Direction = ParameterDirection.Input, Value = landNeuerKunde, Size=255};
			if (landNeuerKunde == null)
			{
				parameterlandNeuerKunde.Value = DBNull.Value;
			}
			var parametertelefonNeuerKunde = new SqlParameter { ParameterName = "@telefonNeuerKunde", SqlDbType = System.Data.SqlDbType.VarChar, Direction = ParameterDirection.Input, Value = telefonNeuerKunde, Size=30};
			if (telefonNeuerKunde == null)
			{
				parametertelefonNeuerKunde.Value = DBNull.Value;
			}
			var parameterfaxNeuerKunde = new SqlParameter { ParameterName = "@faxNeuerKunde", SqlDbType = System.Data.SqlDbType.VarChar, Direction = ParameterDirection.Input, Value = faxNeuerKunde, Size=30};
			if (faxNeuerKunde == null)
			{
				parameterfaxNeuerKunde.Value = DBNull.Value;
			}
			var parametermobilNeuerKunde = new SqlParameter { ParameterName = "@mobilNeuerKunde", SqlDbType = System.Data.SqlDbType.VarChar, Direction = ParameterDirection.Input, Value = mobilNeuerKunde, Size=30};
			if (mobilNeuerKunde == null)
			{
				parametermobilNeuerKunde.Value = DBNull.Value;
			}
			var parametermailNeuerKunde = new SqlParameter { ParameterName = "@mailNeuerKunde", SqlDbType = System.Data.SqlDbType.VarChar, Direction = ParameterDirection.Input, Value = mailNeuerKunde, Size=255};
			if (mailNeuerKunde == null)
			{
				parametermailNeuerKunde.Value = DBNull.Value;
			}
			var parameteradresszusatzNeuerKunde = new SqlParameter { ParameterName = "@adresszusatzNeuerKunde", SqlDbType = System.Data.SqlDbType.VarChar, Direction = ParameterDirection.Input, Value = adresszusatzNeuerKunde, Size=255};
			if (adresszusatzNeuerKunde == null)
			{
				parameteradresszusatzNeuerKunde.Value = DBNull.Value;
			}
			var parameterfirmaNeuerKunde = new SqlParameter { ParameterName = "@firmaNeuerKunde", SqlDbType = System.Data.SqlDbType.VarChar, Direction = ParameterDirection.Input, Value = firmaNeuerKunde, Size=128};
			if (firmaNeuerKunde == null)
			{
				parameterfirmaNeuerKunde.Value = DBNull.Value;
			}
			// At most 20 characters of the tax identifier are sent; anything longer is cut by the
			// Size limit.
			var parameterustNeuerKunde = new SqlParameter { ParameterName = "@ustNeuerKunde", SqlDbType = System.Data.SqlDbType.VarChar, Direction = ParameterDirection.Input, Value = ustNeuerKunde, Size=20};
			if (ustNeuerKunde == null)
			{
				parameterustNeuerKunde.Value = DBNull.Value;
			}
			var parameterfirmenzusatzNeuerKunde = new SqlParameter { ParameterName = "@firmenzusatzNeuerKunde", SqlDbType = System.Data.SqlDbType.VarChar, Direction = ParameterDirection.Input, Value = firmenzusatzNeuerKunde, Size=60};
			if (firmenzusatzNeuerKunde == null)
			{
				parameterfirmenzusatzNeuerKunde.Value = DBNull.Value;
			}
			// The birthday travels as VarChar of at most 10 characters, not as a date type. Its
			// format is whatever the caller passes, and the procedure must be able to read it.
			var parametergeburtstagNeuerKunde = new SqlParameter { ParameterName = "@geburtstagNeuerKunde", SqlDbType = System.Data.SqlDbType.VarChar, Direction = ParameterDirection.Input, Value = geburtstagNeuerKunde, Size=10};
			if (geburtstagNeuerKunde == null)
			{
				parametergeburtstagNeuerKunde.Value = DBNull.Value;
			}
			var parameterherkunftNeuerKunde = new SqlParameter { ParameterName = "@herkunftNeuerKunde", SqlDbType = System.Data.SqlDbType.VarChar, Direction = ParameterDirection.Input, Value = herkunftNeuerKunde, Size=255};
			if (herkunftNeuerKunde == null)
			{
				parameterherkunftNeuerKunde.Value = DBNull.Value;
			}
			var parameterwebsiteNeuerKunde = new SqlParameter { ParameterName = "@websiteNeuerKunde", SqlDbType = System.Data.SqlDbType.VarChar, Direction = ParameterDirection.Input, Value = websiteNeuerKunde, Size=255};
			if (websiteNeuerKunde == null)
			{
				parameterwebsiteNeuerKunde.Value = DBNull.Value;
			}
			// The customer number is text of up to 30 characters and is forwarded unchanged; this
			// method does no uniqueness or format check.
			var parameterkundenNrNeuerKunde = new SqlParameter { ParameterName = "@kundenNrNeuerKunde", SqlDbType = System.Data.SqlDbType.VarChar, Direction = ParameterDirection.Input, Value = kundenNrNeuerKunde, Size=30};
			if (kundenNrNeuerKunde == null)
			{
				parameterkundenNrNeuerKunde.Value = DBNull.Value;
			}
			// @Ergebnis is Output with no Value set. It is filled only after ExecuteSqlCommand
			// returns, so it must not be read earlier.
			var parameterergebnis = new SqlParameter { ParameterName = "@Ergebnis", SqlDbType = System.Data.SqlDbType.Int, Direction = ParameterDirection.Output, Precision=10, Scale=0 };
			// Receives the procedure's RETURN value. SQL Server returns 0 when a procedure ends
			// without an explicit RETURN, so a completed EXEC always leaves an int here.
			var retval_ = new SqlParameter { ParameterName = "@procResult", SqlDbType = System.Data.SqlDbType.Int, Direction=ParameterDirection.Output };
			// SqlClient binds the parameter objects by name to the placeholders in the text, so
			// each ParameterName must match its placeholder exactly. The order of the objects
			// after the SQL string does not affect binding. The affected-row count that
			// ExecuteSqlCommand returns is discarded.
			Database.ExecuteSqlCommand(@"EXEC @procResult = [Kunde].[spKundenZusammenfuehren] @kBenutzer, @idAlterKunde, @idNeuerKunde, @titelNeuerKunde, @anredeNeuerKunde, @vornameNeuerKunde, @nachnameNeuerKunde, @strasseNeuerKunde, @ortNeuerKunde, @plzNeuerKunde, @bundeslandNeuerKunde, @landNeuerKunde, @telefonNeuerKunde, @faxNeuerKunde, @mobilNeuerKunde, @mailNeuerKunde, @adresszusatzNeuerKunde, @firmaNeuerKunde, @ustNeuerKunde, @firmenzusatzNeuerKunde, @geburtstagNeuerKunde, @herkunftNeuerKunde, @websiteNeuerKunde, @kundenNrNeuerKunde, @Ergebnis OUTPUT", parameterkBenutzer, parameteridAlterKunde, parameteridNeuerKunde, parametertitelNeuerKunde, parameteranredeNeuerKunde, parametervornameNeuerKunde, parameternachnameNeuerKunde, parameterstrasseNeuerKunde, parameterortNeuerKunde, parameterplzNeuerKunde, parameterbundeslandNeuerKunde, parameterlandNeuerKunde, parametertelefonNeuerKunde, parameterfaxNeuerKunde, parametermobilNeuerKunde, parametermailNeuerKunde, parameteradresszusatzNeuerKunde, parameterfirmaNeuerKunde, parameterustNeuerKunde, parameterfirmenzusatzNeuerKunde, parametergeburtstagNeuerKunde, parameterherkunftNeuerKunde, parameterwebsiteNeuerKunde, parameterkundenNrNeuerKunde, parameterergebnis, retval_);
			// When IsSqlParameterNull reports the output as null, ergebnis becomes null. This
			// avoids casting a DBNull to int?, which would throw.
			if (IsSqlParameterNull(parameterergebnis))
			{
				ergebnis = default(int?);
			}
			else
			{
				// An Int output comes back as a boxed int, which unboxes directly to int?.
				ergebnis = (int?)parameterergebnis.Value;
			}
			// The caller gets the procedure's status code. The meaning of each code is set by the
			// procedure, not by this method.
			return (int)retval_.Value;
		}

		/// <summary>
		/// Runs [Kunde].[spKundeUpdate] with a table of rows and the acting user key. The DataTable
		/// columns must follow the order and compatible types of the table type, because SqlClient
		/// maps DataTable columns to table-type columns by position.
		/// </summary>
		public int Kunde_SpKundeUpdate(DataTable daten, int? kBenutzer)
		{
			// Structured with a TypeName marks this as a table-valued parameter. The name must
			// match the user-defined table type on the server, or the call fails before the
			// procedure runs.
			var parameterdaten = new SqlParameter { ParameterName = "@Daten", SqlDbType = System.Data.SqlDbType.Structured, Direction = ParameterDirection.Input, Value = daten, TypeName = "dbo.TYPE_spkundeUpdate" };
			if (daten == null)
			{
				parameterdaten.Value = DBNull.Value;
			}
			// As in the other methods, a null user key is sent as SQL NULL and left to the
			// procedure to handle.
			var parameterkBenutzer = new SqlParameter { ParameterName = "@kBenutzer", SqlDbType = System.Data.SqlDbType.Int, Direction = ParameterDirection.Input, Value = kBenutzer ?? ((object)DBNull.Value), Precision=10, Scale=0 };
			if (kBenutzer == null)
			{
				parameterkBenutzer.Value = DBNull.Value;
			}
			var retval_ = new SqlParameter { ParameterName = "@procResult", SqlDbType = System.Data.SqlDbType.Int, Direction=ParameterDirection.Output };
			// Only @procResult is read back; the procedure has no other output here, and any
			// result set it might produce is ignored by ExecuteSqlCommand.
			Database.ExecuteSqlCommand(@"EXEC @procResult = [Kunde].[spKundeUpdate] @Daten, @kBenutzer", parameterdaten, parameterkBenutzer, retval_);
			return (int)retval_.Value;
		}

		/// <summary>
		/// Runs [Kunde].[spUpdateKundeSuche] with one table-valued argument of type
		/// dbo.TYPE_spUpdateKundeSuche and returns the procedure's status code.
		/// </summary>
		public int Kunde_SpUpdateKundeSuche(DataTable kunden)
		{
			// The DataTable's column layout must match that table type by position, the same rule
			// as in Kunde_SpKundeUpdate.
			var parameterkunden = new SqlParameter { ParameterName = "@Kunden", SqlDbType = System.Data.SqlDbType.Structured, Direction = ParameterDirection.Input, Value = kunden, TypeName = "dbo.TYPE_spUpdateKundeSuche" };
			if (kunden == null)
			{
				parameterkunden.Value = DBNull.Value;
			}
			var retval_ = new SqlParameter { ParameterName = "@procResult", SqlDbType = System.Data.SqlDbType.Int, Direction=ParameterDirection.Output };
			// Nothing besides the return code comes back, so any effect of the update shows only
			// in the database.
			Database.ExecuteSqlCommand(@"EXEC @procResult = [Kunde].[spUpdateKundeSuche] @Kunden", parameterkunden, retval_);
			return (int)retval_.Value;
		}

		/// <summary>
		/// Runs [Lieferantenbestellung].[spLieferantenBestellungBearbeiten] with 31 input values
		/// for one supplier order and returns the procedure's status code. The method passes every
		/// field through unchanged, so all decisions about which fields apply, and whether a key
		/// means update or insert, are made by the procedure. Nothing is read back except the
		/// return code.
		/// </summary>
		public int Lieferantenbestellung_SpLieferantenBestellungBearbeiten(int? kLieferantenBestellung, int? kLieferant, int? kSprache, int? kLieferantenBestellungRa, int? kLieferantenBestellungLa, string cWaehrungIso, string cInternerKommentar, string cDruckAnmerkung, DateTime? dGedruckt, DateTime? dGemailt, DateTime? dGefaxt, int? nStatus, DateTime? dErstellt, int? kFirma, int? kLager, int? kKunde, DateTime? dLieferdatum, string cEigeneBestellnummer, string cBezugsAuftragsNummer, int? nDropShipping, int? kLieferantenBestellungLieferant, int? kBenutzer, decimal? fFaktor, DateTime? dAngemahnt, DateTime? dInBearbeitung, int? nDeleted, byte? nManuellAbgeschlossen, string cFremdbelegnummer, int? kLieferschein, byte? nBestaetigt, DateTime? dExportiert)
		{
			var parameterkLieferantenBestellung = new SqlParameter { ParameterName = "@kLieferantenBestellung", SqlDbType = System.Data.SqlDbType.Int, Direction = ParameterDirection.Input, Value = kLieferantenBestellung ?? ((object)DBNull.Value), Precision=10, Scale=0 };
			if (kLieferantenBestellung == null)
			{
				parameterkLieferantenBestellung.Value = DBNull.Value;
			}
			var parameterkLieferant = new SqlParameter { ParameterName = "@kLieferant", SqlDbType = System.Data.SqlDbType.Int, Direction = ParameterDirection.Input, Value = kLieferant ?? ((object)DBNull.Value), Precision=10, Scale=0 };
			if (kLieferant == null)
			{
				parameterkLieferant.Value = DBNull.Value;
			}
			var parameterkSprache = new SqlParameter { ParameterName = "@kSprache", SqlDbType = System.Data.SqlDbType.Int, Direction = ParameterDirection.Input, Value = kSprache ?? ((object)DBNull.Value), Precision=10, Scale=0 };
			if (kSprache == null)
			{
				parameterkSprache.Value = DBNull.Value;
			}
			// The C# argument ends in "Ra" but the ParameterName and placeholder end in "RA".
			// Binding follows the ParameterName, so that spelling must stay identical to the text
			// in the EXEC statement.
			var parameterkLieferantenBestellungRa = new SqlParameter { ParameterName = "@kLieferantenBestellungRA", SqlDbType = System.Data.SqlDbType.Int, Direction = ParameterDirection.Input, Value = kLieferantenBestellungRa ?? ((object)DBNull.Value), Precision=10, Scale=0 };
			if (kLieferantenBestellungRa == null)
			{
				parameterkLieferantenBestellungRa.Value = DBNull.Value;
			}
			var parameterkLieferantenBestellungLa = new SqlParameter { ParameterName = "@kLieferantenBestellungLA", SqlDbType = System.Data.SqlDbType.Int, Direction = ParameterDirection.Input, Value = kLieferantenBestellungLa ?? ((object)DBNull.Value), Precision=10, Scale=0 };
			if (kLieferantenBestellungLa == null)
			{
				parameterkLieferantenBestellungLa.Value = DBNull.Value;
			}
			// The currency code is limited to 5 characters; a longer string is cut to its first 5
			// characters before sending.
			var parametercWaehrungIso = new SqlParameter { ParameterName = "@cWaehrungISO", SqlDbType = System.Data.SqlDbType.VarChar, Direction = ParameterDirection.Input, Value = cWaehrungIso, Size=5};
			if (cWaehrungIso == null)
			{
				parametercWaehrungIso.Value = DBNull.Value;
			}
			var parametercInternerKommentar = new SqlParameter { ParameterName = "@cInternerKommentar", SqlDbType = System.Data.SqlDbType.VarChar, Direction = ParameterDirection.Input, Value = cInternerKommentar, Size=255};
			if (cInternerKommentar == null)
			{
				parametercInternerKommentar.Value = DBNull.Value;
			}
			var parametercDruckAnmerkung = new SqlParameter { ParameterName = "@cDruckAnmerkung", SqlDbType = System.Data.SqlDbType.VarChar, Direction = ParameterDirection.Input, Value = cDruckAnmerkung, Size=255};
			if (cDruckAnmerkung == null)
			{
				parametercDruckAnmerkung.Value = DBNull.Value;
			}
			// Dates are sent as SQL datetime, whose range does not reach DateTime.MinValue. An
			// uninitialised DateTime is rejected by the server, so callers should pass null for
			// "no date". Stored values are also rounded to datetime's precision of about 3
			// milliseconds.
			var parameterdGedruckt = new SqlParameter { ParameterName = "@dGedruckt", SqlDbType = System.Data.SqlDbType.DateTime, Direction = ParameterDirection.Input, Value = dGedruckt ?? ((object)DBNull.Value) };
			if (dGedruckt == null)
			{
				parameterdGedruckt.Value = DBNull.Value;
			}
			var parameterdGemailt = new SqlParameter { ParameterName = "@dGemailt", SqlDbType = System.Data.SqlDbType.DateTime, Direction = ParameterDirection.Input, Value = dGemailt ?? ((object)DBNull.Value) };
			if (dGemailt == null)
			{
				parameterdGemailt.Value = DBNull.Value;
			}
			var parameterdGefaxt = new SqlParameter { ParameterName = "@dGefaxt", SqlDbType = System.Data.SqlDbType.DateTime, Direction = ParameterDirection.Input, Value = dGefaxt ?? ((object)DBNull.Value) };
			if (dGefaxt == null)
			{
				parameterdGefaxt.Value = DBNull.Value;
			}
			// The status is passed as a plain int; its valid values are defined by the procedure,
			// not checked here.
			var parameternStatus = new SqlParameter { ParameterName = "@nStatus", SqlDbType = System.Data.SqlDbType.Int, Direction = ParameterDirection.Input, Value = nStatus ?? ((object)DBNull.Value), Precision=10, Scale=0 };
			if (nStatus == null)
			{
				parameternStatus.Value = DBNull.Value;
			}
			var parameterdErstellt = new SqlParameter { ParameterName = "@dErstellt", SqlDbType = System.Data.SqlDbType.DateTime, Direction = ParameterDirection.Input, Value = dErstellt ?? ((object)DBNull.Value) };
			if (dErstellt == null)
			{
				parameterdErstellt.Value = DBNull.Value;
			}
			var parameterkFirma = new SqlParameter { ParameterName = "@kFirma", SqlDbType = System.Data.SqlDbType.Int, Direction = ParameterDirection.Input, Value = kFirma ?? ((object)DBNull.Value), Precision=10, Scale=0 };
			if (kFirma == null)
			{
				parameterkFirma.Value = DBNull.Value;
			}
			var parameterkLager = new SqlParameter { ParameterName = "@kLager", SqlDbType = System.Data.SqlDbType.Int, Direction = ParameterDirection.Input, Value = kLager ?? ((object)DBNull.Value), Precision=10, Scale=0 };
			if (kLager == null)
			{
				parameterkLager.Value = DBNull.Value;
			}
			var parameterkKunde = new SqlParameter { ParameterName = "@kKunde", SqlDbType = System.Data.SqlDbType.Int, Direction = ParameterDirection.Input, Value = kKunde ?? ((object)DBNull.Value), Precision=10, Scale=0 };
			if (kKunde == null)
			{
				parameterkKunde.Value = DBNull.Value;
			}
			var parameterdLieferdatum = new SqlParameter { ParameterName = "@dLieferdatum", SqlDbType = System.Data.SqlDbType.DateTime, Direction = ParameterDirection.Input, Value = dLieferdatum ?? ((object)DBNull.Value) };
			if (dLieferdatum == null)
			{
				parameterdLieferdatum.Value = DBNull.Value;
			}
			var parametercEigeneBestellnummer = new SqlParameter { ParameterName = "@cEigeneBestellnummer", SqlDbType = System.Data.SqlDbType.VarChar, Direction = ParameterDirection.Input, Value = cEigeneBestellnummer, Size=255};
			if (cEigeneBestellnummer == null)
			{
				parametercEigeneBestellnummer.Value = DBNull.Value;
			}
			var parametercBezugsAuftragsNummer = new SqlParameter { ParameterName = "@cBezugsAuftragsNummer", SqlDbType = System.Data.SqlDbType.VarChar, Direction = ParameterDirection.Input, Value = cBezugsAuftragsNummer, Size=255};
			if (cBezugsAuftragsNummer == null)
			{
				parametercBezugsAuftragsNummer.Value = DBNull.Value;
			}
			var parameternDropShipping = new SqlParameter { ParameterName = "@nDropShipping", SqlDbType = System.Data.SqlDbType.Int, Direction = ParameterDirection.Input, Value = nDropShipping ?? ((object)DBNull.Value), Precision=10, Scale=0 };
			if (nDropShipping == null)
			{
				parameternDropShipping.Value = DBNull.Value;
			}
			var parameterkLieferantenBestellungLieferant = new SqlParameter { ParameterName = "@kLieferantenBestellungLieferant", SqlDbType = System.Data.SqlDbType.Int, Direction = ParameterDirection.Input, Value = kLieferantenBestellungLieferant ?? ((object)DBNull.Value), Precision=10, Scale=0 };
			if (kLieferantenBestellungLieferant == null)
			{
				parameterkLieferantenBestellungLieferant.Value = DBNull.Value;
			}
			var parameterkBenutzer = new SqlParameter { ParameterName = "@kBenutzer", SqlDbType = System.Data.SqlDbType.Int, Direction = ParameterDirection.Input, Value = kBenutzer ?? ((object)DBNull.Value), Precision=10, Scale=0 };
			if (kBenutzer == null)
			{
				parameterkBenutzer.Value = DBNull.Value;
			}
			// Decimal with precision 28 and scale 14 leaves 28 - 14 = 14 digits before the decimal
			// point and 14 after it. A factor with more fractional digits loses the extra ones
			// when sent.
			var parameterfFaktor = new SqlParameter { ParameterName = "@fFaktor", SqlDbType = System.Data.SqlDbType.Decimal, Direction = ParameterDirection.Input, Value = fFaktor ?? ((object)DBNull.Value), Precision=28, Scale=14 };
			if (fFaktor == null)
			{
				parameterfFaktor.Value = DBNull.Value;
			}
			var parameterdAngemahnt = new SqlParameter { ParameterName = "@dAngemahnt", SqlDbType = System.Data.SqlDbType.DateTime, Direction = ParameterDirection.Input, Value = dAngemahnt ?? ((object)DBNull.Value) };
			if (dAngemahnt == null)
			{
				parameterdAngemahnt.Value = DBNull.Value;
			}
			var parameterdInBearbeitung = new SqlParameter { ParameterName = "@dInBearbeitung", SqlDbType = System.Data.SqlDbType.DateTime, Direction = ParameterDirection.Input, Value = dInBearbeitung ?? ((object)DBNull.Value) };
			if (dInBearbeitung == null)
			{
				parameterdInBearbeitung.Value = DBNull.Value;
			}
			var parameternDeleted = new SqlParameter { ParameterName = "@nDeleted", SqlDbType = System.Data.SqlDbType.Int, Direction = ParameterDirection.Input, Value = nDeleted ?? ((object)DBNull.Value), Precision=10, Scale=0 };
			if (nDeleted == null)
			{
				parameternDeleted.Value = DBNull.Value;
			}
			// TinyInt maps to byte, so the flag can range from 0 to 255, and Precision 3 covers
			// that range.
			var parameternManuellAbgeschlossen = new SqlParameter { ParameterName = "@nManuellAbgeschlossen", SqlDbType = System.Data.SqlDbType.TinyInt, Direction = ParameterDirection.Input, Value = nManuellAbgeschlossen ?? ((object)DBNull.Value), Precision=3, Scale=0 };
			if (nManuellAbgeschlossen == null)
			{
				parameternManuellAbgeschlossen.Value = DBNull.Value;
			}
			var parametercFremdbelegnummer = new SqlParameter { ParameterName = "@cFremdbelegnummer", SqlDbType = System.Data.SqlDbType.VarChar, Direction = ParameterDirection.Input, Value = cFremdbelegnummer, Size=255};
			if (cFremdbelegnummer == null)
			{
				parametercFremdbelegnummer.Value = DBNull.Value;
			}
			var parameterkLieferschein = new SqlParameter { ParameterName = "@kLieferschein", SqlDbType = System.Data.SqlDbType.Int, Direction = ParameterDirection.Input, Value = kLieferschein ?? ((object)DBNull.Value), Precision=10, Scale=0 };
			if (kLieferschein == null)
			{
				parameterkLieferschein.Value = DBNull.Value;
			}
			// Sent as TinyInt like nManuellAbgeschlossen, so a byte argument always fits and null
			// becomes SQL NULL.
			var parameternBestaetigt = new SqlParameter { ParameterName = "@nBestaetigt", SqlDbType = System.Data.SqlDbType.TinyInt, Direction = ParameterDirection.Input, Value = nBestaetigt ?? ((object)DBNull.Value), Precision=3, Scale=0 };
			if (nBestaetigt == null)
			{
				parameternBestaetigt.Value = DBNull.Value;
			}
			var parameterdExportiert = new SqlParameter { ParameterName = "@dExportiert", SqlDbType = System.Data.SqlDbType.DateTime, Direction = ParameterDirection.Input, Value = dExportiert ?? ((object)DBNull.Value) };
			if (dExportiert == null)
			{
				parameterdExportiert.Value = DBNull.Value;
			}
			// The procedure's status code is the only value this method returns.
			var retval_ = new SqlParameter { ParameterName = "@procResult", SqlDbType = System.Data.SqlDbType.Int, Direction=ParameterDirection.Output };
			// The 31 placeholders are positional in the EXEC list. Adding or reordering a
			// procedure parameter means changing the method signature, the parameter objects and
			// this text together.
			Database.ExecuteSqlCommand(@"EXEC @procResult = [Lieferantenbestellung].[spLieferantenBestellungBearbeiten] @kLieferantenBestellung, @kLieferant, @kSprache, @kLieferantenBestellungRA, @kLieferantenBestellungLA, @cWaehrungISO, @cInternerKommentar, @cDruckAnmerkung, @dGedruckt, @dGemailt, @dGefaxt, @nStatus, @dErstellt, @kFirma, @kLager, @kKunde, @dLieferdatum, @cEigeneBestellnummer, @cBezugsAuftragsNummer, @nDropShipping, @kLieferantenBestellungLieferant, @kBenutzer, @fFaktor, @dAngemahnt, @dInBearbeitung, @nDeleted, @nManuellAbgeschlossen, @cFremdbelegnummer, @kLieferschein, @nBestaetigt, @dExportiert", parameterkLieferantenBestellung, parameterkLieferant, parameterkSprache, parameterkLieferantenBestellungRa, parameterkLieferantenBestellungLa, parametercWaehrungIso, parametercInternerKommentar, parametercDruckAnmerkung, parameterdGedruckt, parameterdGemailt, parameterdGefaxt, parameternStatus, parameterdErstellt, parameterkFirma, parameterkLager, parameterkKunde, parameterdLieferdatum, parametercEigeneBestellnummer, parametercBezugsAuftragsNummer, parameternDropShipping, parameterkLieferantenBestellungLieferant, parameterkBenutzer, parameterfFaktor, parameterdAngemahnt, parameterdInBearbeitung, parameternDeleted, parameternManuellAbgeschlossen, parametercFremdbelegnummer, parameterkLieferschein, parameternBestaetigt, parameterdExportiert, retval_);
			return (int)retval_.Value;
		}

		/// <summary>
		/// Runs [Lieferantenbestellung].[spLieferantenBestellungEigeneBestellnummerAendern] with an
		/// order key and a new own order number of up to 255 characters. It returns only the
		/// procedure's status code, and a null number is sent as SQL NULL.
		/// </summary>
		public int Lieferantenbestellung_SpLieferantenBestellungEigeneBestellnummerAendern(int? kLieferantenBestellung, string cEigeneBestellnummer)
		{
			var parameterkLieferantenBestellung = new SqlParameter { ParameterName = "@kLieferantenBestellung", SqlDbType = System.Data.SqlDbType.Int, Direction = ParameterDirection.Input, Value = kLieferantenBestellung ?? ((object)DBNull.Value), Precision=10, Scale=0 };
			if (kLieferantenBestellung == null)
			{
				parameterkLieferantenBestellung.Value = DBNull.Value;
			}
			var parametercEigeneBestellnummer = new SqlParameter { ParameterName = "@cEigeneBestellnummer", SqlDbType = System.Data.SqlDbType.VarChar, Direction = ParameterDirection.Input, Value = cEigeneBestellnummer, Size=255};
			if (cEigeneBestellnummer == null)
			{
				parametercEigeneBestellnummer.Value = DBNull.Value;
			}
			var retval_ = new SqlParameter { ParameterName = "@procResult", SqlDbType = System.Data.SqlDbType.Int, Direction=ParameterDirection.Output };
			// Both inputs are bound by name to the placeholders, and @procResult receives the
			// procedure's return value after the call completes.
			Database.ExecuteSqlCommand(@"EXEC @procResult = [Lieferantenbestellung].[spLieferantenBestellungEigeneBestellnummerAendern] @kLieferantenBestellung, @cEigeneBestellnummer", parameterkLieferantenBestellung, parametercEigeneBestellnummer, retval_);
			return (int)retval_.Value;
		}
	}
}
