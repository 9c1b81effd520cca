/*
 * Wraps SQL Server stored procedures behind typed C# methods on this Entity Framework 6 context,
 * and each call runs on the context's own database connection through Database.ExecuteSqlCommand.
 * Every method follows the same path: it builds one SqlParameter per argument and turns a null
 * argument into DBNull.Value. It then adds an output parameter that catches the procedure's
 * integer RETURN status through "EXEC @procResult = ...", runs the command and casts that status
 * back to int. Procedures with OUTPUT parameters copy them into C# out arguments after execution,
 * using IsSqlParameterNull to map a SQL NULL to a null int. The methods keep no state between
 * calls, so they can be called in any order.
 */
using System;
using System.Data;
using System.Data.Entity;

namespace Torlenex.JTLWawi.JtlWawi1_0.Storage
{
	public partial class JtlWawiDbContext : DbContext, IJtlWawiDbContext
	{
		/// <summary>
		/// Merges one return position into another by passing five inputs to
		/// [RM].[spRetourePositionZusammenfassen]; the int returned is the procedure's RETURN
		/// status, not a row count.
		/// </summary>
		public int RM_SpRetourePositionZusammenfassen(
			Nullable<int> kBenutzer, 
		Nullable<int> kWarenlager, 
		Nullable<int> kRmRetourePositionZiel, 
		Nullable<int> kRmRetourePositionQuelle, 
		Nullable<decimal> fAnzahl)
		{
			// The "?? -1" value only gives the initializer a non-null value; the null check below
			// replaces it, so -1 never reaches the server for a missing key. Precision 10, Scale 0
			// matches SQL int.
			var p0 =
				new System.Data.SqlClient.SqlParameter
				{
					ParameterName = "@kBenutzer",
					SqlDbType = System.Data.SqlDbType.Int,
					Direction = System.Data.ParameterDirection.Input,
					Value = kBenutzer ?? -1,
					Precision = 10,
					Scale = 0
				};

			// Without this overwrite a null kBenutzer would be sent as the real key -1. Example:
			// kBenutzer = null sets Value to -1 first, then to DBNull.Value, so the procedure sees
			// NULL.
			if (kBenutzer == null)
			{
				p0.Value = System.DBNull.Value;
			}

			var p1 =
				new System.Data.SqlClient.SqlParameter
				{
					ParameterName = "@kWarenlager",
					SqlDbType = System.Data.SqlDbType.Int,
					Direction = System.Data.ParameterDirection.Input,
					Value = kWarenlager ?? -1,
					Precision = 10,
					Scale = 0
				};

			if (kWarenlager == null)
			{
				p1.Value = System.DBNull.Value;
			}

			var p2 =
				new System.Data.SqlClient.SqlParameter
				{
					ParameterName = "@kRmRetourePositionZiel",
					SqlDbType = System.Data.SqlDbType.Int,
					Direction = System.Data.ParameterDirection.Input,
					Value = kRmRetourePositionZiel ?? -1,
					Precision = 10,
					Scale = 0
				};

			if (kRmRetourePositionZiel == null)
			{
				p2.Value = System.DBNull.Value;
			}

			var p3 =
				new System.Data.SqlClient.SqlParameter
				{
					ParameterName = "@kRmRetourePositionQuelle",
					SqlDbType = System.Data.SqlDbType.Int,
					Direction = System.Data.ParameterDirection.Input,
					Value = kRmRetourePositionQuelle ?? -1,
					Precision = 10,
					Scale = 0
				};

			if (kRmRetourePositionQuelle == null)
			{
				p3.Value = System.DBNull.Value;
			}

			// Declared as decimal(28,14): 14 digits after the point and 14 before it, so
			// quantities up to 99999999999999.99999999999999 fit. The -1m placeholder is replaced
			// just below when fAnzahl is null.
			var p4 =
				new System.Data.SqlClient.SqlParameter
				{
					ParameterName = "@fAnzahl",
					SqlDbType = System.Data.SqlDbType.Decimal,
					Direction = System.Data.ParameterDirection.Input,
					Value = fAnzahl ?? -1m,
					Precision = 28,
					Scale = 14
				};

			if (fAnzahl == null)
			{
				p4.Value = System.DBNull.Value;
			}

			// Has no Value and no Precision, because the server fills it from the RETURN statement
			// of the procedure once the EXEC finishes.
			var p5 =
				new System.Data.SqlClient.SqlParameter
				{
					ParameterName = "@procResult",
					SqlDbType = System.Data.SqlDbType.Int,
					Direction = System.Data.ParameterDirection.Output
				};

			// The EXEC passes arguments by position, so the order in this text must follow the
			// procedure's declared parameter order. The SqlParameter objects bind by name, so
			// their order in the argument list does not matter.
			this.Database.ExecuteSqlCommand("EXEC @procResult = [RM].[spRetourePositionZusammenfassen] @kBenutzer, @kWarenlager, @kRmRetourePositionZiel, @kRmRetourePositionQuelle, @fAnzahl",
				p0, 
				p1, 
				p2, 
				p3, 
				p4, 
				p5);

			// p5.Value is only populated after ExecuteSqlCommand returns, so this read must stay
			// after the call.
			return (int)p5.Value;
		}

		/// <summary>
		/// Calls [Streckenlager].[spUmlagerungAbschließen] with a transfer key, a user key and a
		/// comment, and returns its RETURN status. The non-ASCII "ß" appears in both the method
		/// name and the procedure name in the command text.
		/// </summary>
		public int Streckenlager_SpUmlagerungAbschließen(
			Nullable<int> kUmlagerung, 
		Nullable<int> kBenutzer, 
		string cKommentar)
		{
			var p0 =
				new System.Data.SqlClient.SqlParameter
				{
					ParameterName = "@kUmlagerung",
					SqlDbType = System.Data.SqlDbType.Int,
					Direction = System.Data.ParameterDirection.Input,
					Value = kUmlagerung ?? -1,
					Precision = 10,
					Scale = 0
				};

			if (kUmlagerung == null)
			{
				p0.Value = System.DBNull.Value;
			}

			var p1 =
				new System.Data.SqlClient.SqlParameter
				{
					ParameterName = "@kBenutzer",
					SqlDbType = System.Data.SqlDbType.Int,
					Direction = System.Data.ParameterDirection.Input,
					Value = kBenutzer ?? -1,
					Precision = 10,
					Scale = 0
				};

			if (kBenutzer == null)
			{
				p1.Value = System.DBNull.Value;
			}

			// VarChar with Size 255: SqlClient sends at most 255 characters of the comment, so
			// longer text is cut at that length rather than rejected. No placeholder is needed
			// because a string can take null directly in the initializer.
			var p2 =
				new System.Data.SqlClient.SqlParameter
				{
					ParameterName = "@cKommentar",
					SqlDbType = System.Data.SqlDbType.VarChar,
					Direction = System.Data.ParameterDirection.Input,
					Value = cKommentar,
					Size = 255
				};

			if (cKommentar == null)
			{
				p2.Value = System.DBNull.Value;
			}

			var p3 =
				new System.Data.SqlClient.SqlParameter
				{
					ParameterName = "@procResult",
					SqlDbType = System.Data.SqlDbType.Int,
					Direction = System.Data.ParameterDirection.Output
				};

			this.Database.ExecuteSqlCommand("EXEC @procResult = [Streckenlager].[spUmlagerungAbschließen] @kUmlagerung, @kBenutzer, @cKommentar",
				p0, 
				p1, 
				p2, 
				p3);

			return (int)p3.Value;
		}

		public int Streckenlager_SpUmlagerungOhneStreckenlagerBuchen(
			Nullable<int> kUmlagerung, 
		Nullable<int> kBenutzer, 
		string cKommentar, 
		out Nullable<int> nError)
		{
			var p0 =
				new System.Data.SqlClient.SqlParameter
				{
					ParameterName = "@kUmlagerung",
					SqlDbType = System.Data.SqlDbType.Int,
					Direction = System.Data.ParameterDirection.Input,
					Value = kUmlagerung ?? -1,
					Precision = 10,
					Scale = 0
				};

			if (kUmlagerung == null)
			{
				p0.Value = System.DBNull.Value;
			}

			var p1 =
				new System.Data.SqlClient.SqlParameter
				{
					ParameterName = "@kBenutzer",
					SqlDbType = System.Data.SqlDbType.Int,
					Direction = System.Data.ParameterDirection.Input,
					Value = kBenutzer ?? -1,
					Precision = 10,
					Scale = 0
				};

			if (kBenutzer == null)
			{
				p1.Value = System.DBNull.Value;
			}

			var p2 =
				new System.Data.SqlClient.SqlParameter
				{
					ParameterName = "@cKommentar",
					SqlDbType = System.Data.SqlDbType.VarChar,
					Direction = System.Data.ParameterDirection.Input,
					Value = cKommentar,
					Size = 255
				};

			if (cKommentar == null)
			{
				p2.Value = System.DBNull.Value;
			}

			// Output-only, so it has no Value. The "OUTPUT" keyword after @nError in the command
			// text is what makes the server write the value back; without it, p3 would stay empty.
			var p3 =
				new System.Data.SqlClient.SqlParameter
				{
					ParameterName = "@nError",
					SqlDbType = System.Data.SqlDbType.Int,
					Direction = System.Data.ParameterDirection.Output,
					Precision = 10,
					Scale = 0
				};

			var p4 =
				new System.Data.SqlClient.SqlParameter
				{
					ParameterName = "@procResult",
					SqlDbType = System.Data.SqlDbType.Int,
					Direction = System.Data.ParameterDirection.Output
				};

			this.Database.ExecuteSqlCommand("EXEC @procResult = [Streckenlager].[spUmlagerungOhneStreckenlagerBuchen] @kUmlagerung, @kBenutzer, @cKommentar, @nError OUTPUT",
				p0, 
				p1, 
				p2, 
				p3, 
				p4);

			// The procedure may leave @nError as NULL, and IsSqlParameterNull catches that case so
			// the out argument becomes null instead of failing on the int cast.
			if (IsSqlParameterNull(p3))
			{
				nError = null;
			}
			else
			{
				nError = (int)p3.Value;
			}
			// The RETURN status and nError are separate results, and a caller that wants full
			// detail about the outcome has to look at both.
			return (int)p4.Value;
		}

		public int Verkauf_SpBestellungenZusammenfassen(
			Nullable<int> kBestellung1, 
		Nullable<int> kBestellung2)
		{
			var p0 =
				new System.Data.SqlClient.SqlParameter
				{
					ParameterName = "@kBestellung1",
					SqlDbType = System.Data.SqlDbType.Int,
					Direction = System.Data.ParameterDirection.Input,
					Value = kBestellung1 ?? -1,
					Precision = 10,
					Scale = 0
				};

			// A null first key reaches the procedure as NULL, not -1, like every other nullable
			// key in this class.
			if (kBestellung1 == null)
			{
				p0.Value = System.DBNull.Value;
			}

			var p1 =
				new System.Data.SqlClient.SqlParameter
				{
					ParameterName = "@kBestellung2",
					SqlDbType = System.Data.SqlDbType.Int,
					Direction = System.Data.ParameterDirection.Input,
					Value = kBestellung2 ?? -1,
					Precision = 10,
					Scale = 0
				};

			if (kBestellung2 == null)
			{
				p1.Value = System.DBNull.Value;
			}

			var p2 =
				new System.Data.SqlClient.SqlParameter
				{
					ParameterName = "@procResult",
					SqlDbType = System.Data.SqlDbType.Int,
					Direction = System.Data.ParameterDirection.Output
				};

			this.Database.ExecuteSqlCommand("EXEC @procResult = [Verkauf].[spBestellungenZusammenfassen] @kBestellung1, @kBestellung2",
				p0, 
				p1, 
				p2);

			return (int)p2.Value;
		}

		/// <summary>
		/// Sends an order key, an old and a new VAT rate, a recalculation flag and a read-only
		/// override to [Verkauf].[spMehrwertsteuerUeberschreiben], then returns the RETURN status.
		/// The rates use the same decimal(28,14) shape as quantities elsewhere in this class.
		/// </summary>
		public int Verkauf_SpMehrwertsteuerUeberschreiben(
			Nullable<int> auftragKey, 
		Nullable<decimal> mwStSatzAlt, 
		Nullable<decimal> mwStSatzNeu, 
		Nullable<int> bruttoNeuRechnen, 
		Nullable<bool> ignoreReadonly)
		{
			var p0 =
				new System.Data.SqlClient.SqlParameter
				{
					ParameterName = "@AuftragKey",
					SqlDbType = System.Data.SqlDbType.Int,
					Direction = System.Data.ParameterDirection.Input,
					Value = auftragKey ?? -1,
					Precision = 10,
					Scale = 0
				};

			if (auftragKey == null)
			{
				p0.Value = System.DBNull.Value;
			}

			var p1 =
				new System.Data.SqlClient.SqlParameter
				{
					ParameterName = "@MwStSatzAlt",
					SqlDbType = System.Data.SqlDbType.Decimal,
					Direction = System.Data.ParameterDirection.Input,
					Value = mwStSatzAlt ?? -1m,
					Precision = 28,
					Scale = 14
				};

			if (mwStSatzAlt == null)
			{
				p1.Value = System.DBNull.Value;
			}

			var p2 =
				new System.Data.SqlClient.SqlParameter
				{
					ParameterName = "@MwStSatzNeu",
					SqlDbType = System.Data.SqlDbType.Decimal,
					Direction = System.Data.ParameterDirection.Input,
					Value = mwStSatzNeu ?? -1m,
					Precision = 28,
					Scale = 14
				};

			if (mwStSatzNeu == null)
			{
				p2.Value = System.DBNull.Value;
			}

			// BruttoNeuRechnen is typed as SQL int, not bit, so callers pass a number such as 0 or
			// 1, and any other int is sent through unchanged.
			var p3 =
				new System.Data.SqlClient.SqlParameter
				{
					ParameterName = "@BruttoNeuRechnen",
					SqlDbType = System.Data.SqlDbType.Int,
					Direction = System.Data.ParameterDirection.Input,
					Value = bruttoNeuRechnen ?? -1,
					Precision = 10,
					Scale = 0
				};

			if (bruttoNeuRechnen == null)
			{
				p3.Value = System.DBNull.Value;
			}

			// Bit parameters carry no Precision or Scale. The false placeholder is overwritten
			// below, so a null ignoreReadonly arrives as NULL, which the procedure can tell apart
			// from an explicit false.
			var p4 =
				new System.Data.SqlClient.SqlParameter
				{
					ParameterName = "@IgnoreReadonly",
					SqlDbType = System.Data.SqlDbType.Bit,
					Direction = System.Data.ParameterDirection.Input,
					Value = ignoreReadonly ?? false
				};

			if (ignoreReadonly == null)
			{
				p4.Value = System.DBNull.Value;
			}

			var p5 =
				new System.Data.SqlClient.SqlParameter
				{
					ParameterName = "@procResult",
					SqlDbType = System.Data.SqlDbType.Int,
					Direction = System.Data.ParameterDirection.Output
				};

			this.Database.ExecuteSqlCommand("EXEC @procResult = [Verkauf].[spMehrwertsteuerUeberschreiben] @AuftragKey, @MwStSatzAlt, @MwStSatzNeu, @BruttoNeuRechnen, @IgnoreReadonly",
				p0, 
				p1, 
				p2, 
				p3, 
				p4, 
				p5);

			return (int)p5.Value;
		}

		/// <summary>
		/// Creates a delivery note through [Versand].[spLieferscheinErstellen] from ten inputs, and
		/// returns the new key in kLieferschein together with the RETURN status.
		/// </summary>
		public int Versand_SpLieferscheinErstellen(
			string xLieferschein, 
		Nullable<int> kBestellung, 
		Nullable<int> kBenutzer, 
		string cLieferscheinNr, 
		string cHinweis, 
		Nullable<DateTime> dMailVersand, 
		Nullable<DateTime> dGedruckt, 
		Nullable<int> nFulfillment, 
		Nullable<int> kLieferantenBestellung, 
		Nullable<int> kSessionId, 
		out Nullable<int> kLieferschein)
		{
			// SqlDbType.Xml passes the string as it stands; the server parses it, so malformed XML
			// fails during ExecuteSqlCommand and not here.
			var p0 =
				new System.Data.SqlClient.SqlParameter
				{
					ParameterName = "@xLieferschein",
					SqlDbType = System.Data.SqlDbType.Xml,
					Direction = System.Data.ParameterDirection.Input,
					Value = xLieferschein
				};

			if (xLieferschein == null)
			{
				p0.Value = System.DBNull.Value;
			}

			var p1 =
				new System.Data.SqlClient.SqlParameter
				{
					ParameterName = "@kBestellung",
					SqlDbType = System.Data.SqlDbType.Int,
					Direction = System.Data.ParameterDirection.Input,
					Value = kBestellung ?? -1,
					Precision = 10,
					Scale = 0
				};

			if (kBestellung == null)
			{
				p1.Value = System.DBNull.Value;
			}

			var p2 =
				new System.Data.SqlClient.SqlParameter
				{
					ParameterName = "@kBenutzer",
					SqlDbType = System.Data.SqlDbType.Int,
					Direction = System.Data.ParameterDirection.Input,
					Value = kBenutzer ?? -1,
					Precision = 10,
					Scale = 0
				};

			if (kBenutzer == null)
			{
				p2.Value = System.DBNull.Value;
			}

			// The delivery note number is capped at 50 characters, while the hint below is capped
			// at 255.
			var p3 =
				new System.Data.SqlClient.SqlParameter
				{
					ParameterName = "@cLieferscheinNr",
					SqlDbType = System.Data.SqlDbType.VarChar,
					Direction = System.Data.ParameterDirection.Input,
					Value = cLieferscheinNr,
					Size = 50
				};

			if (cLieferscheinNr == null)
			{
				p3.Value = System.DBNull.Value;
			}

			var p4 =
				new System.Data.SqlClient.SqlParameter
				{
					ParameterName = "@cHinweis",
					SqlDbType = System.Data.SqlDbType.VarChar,
					Direction = System.Data.ParameterDirection.Input,
					Value = cHinweis,
					Size = 255
				};

			if (cHinweis == null)
			{
				p4.Value = System.DBNull.Value;
			}

			// DateTime.MinValue is only an initializer placeholder and is always replaced by
			// DBNull below when dMailVersand is null. A non-null value is sent as SQL datetime, so
			// it must lie inside that type's range.
			var p5 =
				new System.Data.SqlClient.SqlParameter
				{
					ParameterName = "@dMailVersand",
					SqlDbType = System.Data.SqlDbType.DateTime,
					Direction = System.Data.ParameterDirection.Input,
					Value = dMailVersand ?? DateTime.MinValue
				};

			if (dMailVersand == null)
			{
				p5.Value = System.DBNull.Value;
			}

			var p6 =
				new System.Data.SqlClient.SqlParameter
				{
					ParameterName = "@dGedruckt",
					SqlDbType = System.Data.SqlDbType.DateTime,
					Direction = System.Data.ParameterDirection.Input,
					Value = dGedruckt ?? DateTime.MinValue
				};

			if (dGedruckt == null)
			{
				p6.Value = System.DBNull.Value;
			}

			var p7 =
				new System.Data.SqlClient.SqlParameter
				{
					ParameterName = "@nFulfillment",
					SqlDbType = System.Data.SqlDbType.Int,
					Direction = System.Data.ParameterDirection.Input,
					Value = nFulfillment ?? -1,
					Precision = 10,
					Scale = 0
				};

			if (nFulfillment == null)
			{
				p7.Value = System.DBNull.Value;
			}

			var p8 =
				new System.Data.SqlClient.SqlParameter
				{
					ParameterName = "@kLieferantenBestellung",
					SqlDbType = System.Data.SqlDbType.Int,
					Direction = System.Data.ParameterDirection.Input,
					Value = kLieferantenBestellung ?? -1,
					Precision = 10,
					Scale = 0
				};

			if (kLieferantenBestellung == null)
			{
				p8.Value = System.DBNull.Value;
			}

			var p9 =
				new System.Data.SqlClient.SqlParameter
				{
					ParameterName = "@kSessionId",
					SqlDbType = System.Data.SqlDbType.Int,
					Direction = System.Data.ParameterDirection.Input,
					Value = kSessionId ?? -1,
					Precision = 10,
					Scale = 0
				};

			if (kSessionId == null)
			{
				p9.Value = System.DBNull.Value;
			}

			// Output-only key of the created delivery note, filled by the procedure. It has no
			// input value, so nothing the caller passes can seed it.
			var p10 =
				new System.Data.SqlClient.SqlParameter
				{
					ParameterName = "@kLieferschein",
					SqlDbType = System.Data.SqlDbType.Int,
					Direction = System.Data.ParameterDirection.Output,
					Precision = 10,
					Scale = 0
				};

			var p11 =
				new System.Data.SqlClient.SqlParameter
				{
					ParameterName = "@procResult",
					SqlDbType = System.Data.SqlDbType.Int,
					Direction = System.Data.ParameterDirection.Output
				};

			// All eleven inputs come first, then @kLieferschein OUTPUT; the order must match the
			// procedure's parameter list because EXEC binds by position.
			this.Database.ExecuteSqlCommand("EXEC @procResult = [Versand].[spLieferscheinErstellen] @xLieferschein, @kBestellung, @kBenutzer, @cLieferscheinNr, @cHinweis, @dMailVersand, @dGedruckt, @nFulfillment, @kLieferantenBestellung, @kSessionId, @kLieferschein OUTPUT",
				p0, 
				p1, 
				p2, 
				p3, 
				p4, 
				p5, 
				p6, 
				p7, 
				p8, 
				p9, 
				p10, 
				p11);

			// The out parameter is assigned on both branches, as C# requires; a null result means
			// the procedure left @kLieferschein unset or NULL.
			if (IsSqlParameterNull(p10))
			{
				kLieferschein = null;
			}
			else
			{
				kLieferschein = (int)p10.Value;
			}
			return (int)p11.Value;
		}

		/// <summary>
		/// Deletes a delivery note through [Versand].[spLieferscheinLoeschen], using either an XML
		/// document or a key, and returns only the RETURN status. Which of the two inputs the
		/// procedure uses is decided on the server.
		/// </summary>
		public int Versand_SpLieferscheinLoeschen(
			string xLieferschein, 
		Nullable<int> kLieferschein)
		{
			var p0 =
				new System.Data.SqlClient.SqlParameter
				{
					ParameterName = "@xLieferschein",
					SqlDbType = System.Data.SqlDbType.Xml,
					Direction = System.Data.ParameterDirection.Input,
					Value = xLieferschein
				};

			if (xLieferschein == null)
			{
				p0.Value = System.DBNull.Value;
			}

			var p1 =
				new System.Data.SqlClient.SqlParameter
				{
					ParameterName = "@kLieferschein",
					SqlDbType = System.Data.SqlDbType.Int,
					Direction = System.Data.ParameterDirection.Input,
					Value = kLieferschein ?? -1,
					Precision = 10,
					Scale = 0
				};

			if (kLieferschein == null)
			{
				p1.Value = System.DBNull.Value;
			}

			var p2 =
				new System.Data.SqlClient.SqlParameter
				{
					ParameterName = "@procResult",
					SqlDbType = System.Data.SqlDbType.Int,
					Direction = System.Data.ParameterDirection.Output
				};

			this.Database.ExecuteSqlCommand("EXEC @procResult = [Versand].[spLieferscheinLoeschen] @xLieferschein, @kLieferschein",
				p0, 
				p1, 
				p2);

			return (int)p2.Value;
		}

		/// <summary>
		/// Creates one delivery note position through [Versand].[spLieferscheinPosErstellen] and
		/// returns the new position key in kLieferscheinPos. Quantities use decimal(28,14).
		/// </summary>
		public int Versand_SpLieferscheinPosErstellen(
			string xLieferscheinPos, 
		Nullable<int> kLieferschein, 
		Nullable<int> kBestellPos, 
		Nullable<decimal> fAnzahl, 
		string cHinweis, 
		Nullable<byte> nLagerbestandNichtBerechnen, 
		out Nullable<int> kLieferscheinPos)
		{
			var p0 =
				new System.Data.SqlClient.SqlParameter
				{
					ParameterName = "@xLieferscheinPos",
					SqlDbType = System.Data.SqlDbType.Xml,
					Direction = System.Data.ParameterDirection.Input,
					Value = xLieferscheinPos
				};

			if (xLieferscheinPos == null)
			{
				p0.Value = System.DBNull.Value;
			}

			var p1 =
				new System.Data.SqlClient.SqlParameter
				{
					ParameterName = "@kLieferschein",
					SqlDbType = System.Data.SqlDbType.Int,
					Direction = System.Data.ParameterDirection.Input,
					Value = kLieferschein ?? -1,
					Precision = 10,
					Scale = 0
				};

			if (kLieferschein == null)
			{
				p1.Value = System.DBNull.Value;
			}

			var p2 =
				new System.Data.SqlClient.SqlParameter
				{
					ParameterName = "@kBestellPos",
					SqlDbType = System.Data.SqlDbType.Int,
					Direction = System.Data.ParameterDirection.Input,
					Value = kBestellPos ?? -1,
					Precision = 10,
					Scale = 0
				};

			if (kBestellPos == null)
			{
				p2.Value = System.DBNull.Value;
			}

			var p3 =
				new System.Data.SqlClient.SqlParameter
				{
					ParameterName = "@fAnzahl",
					SqlDbType = System.Data.SqlDbType.Decimal,
					Direction = System.Data.ParameterDirection.Input,
					Value = fAnzahl ?? -1m,
					Precision = 28,
					Scale = 14
				};

			if (fAnzahl == null)
			{
				p3.Value = System.DBNull.Value;
			}

			// This hint allows up to 4000 characters, unlike the 255-character hint on the
			// delivery note itself.
			var p4 =
				new System.Data.SqlClient.SqlParameter
				{
					ParameterName = "@cHinweis",
					SqlDbType = System.Data.SqlDbType.VarChar,
					Direction = System.Data.ParameterDirection.Input,
					Value = cHinweis,
					Size = 4000
				};

			if (cHinweis == null)
			{
				p4.Value = System.DBNull.Value;
			}

			// TinyInt takes 0–255. The 0 placeholder is overwritten when the argument is null, so
			// null reaches the server as NULL rather than as 0.
			var p5 =
				new System.Data.SqlClient.SqlParameter
				{
					ParameterName = "@nLagerbestandNichtBerechnen",
					SqlDbType = System.Data.SqlDbType.TinyInt,
					Direction = System.Data.ParameterDirection.Input,
					Value = nLagerbestandNichtBerechnen ?? 0,
					Precision = 3,
					Scale = 0
				};

			if (nLagerbestandNichtBerechnen == null)
			{
				p5.Value = System.DBNull.Value;
			}

			var p6 =
				new System.Data.SqlClient.SqlParameter
				{
					ParameterName = "@kLieferscheinPos",
					SqlDbType = System.Data.SqlDbType.Int,
					Direction = System.Data.ParameterDirection.Output,
					Precision = 10,
					Scale = 0
				};

			var p7 =
				new System.Data.SqlClient.SqlParameter
				{
					ParameterName = "@procResult",
					SqlDbType = System.Data.SqlDbType.Int,
					Direction = System.Data.ParameterDirection.Output
				};

			this.Database.ExecuteSqlCommand("EXEC @procResult = [Versand].[spLieferscheinPosErstellen] @xLieferscheinPos, @kLieferschein, @kBestellPos, @fAnzahl, @cHinweis, @nLagerbestandNichtBerechnen, @kLieferscheinPos OUTPUT",
				p0, 
				p1, 
				p2, 
				p3, 
				p4, 
				p5, 
				p6, 
				p7);

			// Maps a NULL output to a null kLieferscheinPos before the int cast, so a missing key
			// does not throw.
			if (IsSqlParameterNull(p6))
			{
				kLieferscheinPos = null;
			}
			else
			{
				kLieferscheinPos = (int)p6.Value;
			}
			return (int)p7.Value;
		}

		/// <summary>
		/// Deletes delivery note positions through [Versand].[spLieferscheinPosLoeschen]. Unlike
		/// the create methods, it takes its bulk input as a table-valued DataTable instead of XML.
		/// </summary>
		public int Versand_SpLieferscheinPosLoeschen(
			DataTable xLieferscheinPos, 
		Nullable<int> kLieferscheinPos)
		{
			// Structured parameters need TypeName to name the server's table type. The DataTable's
			// columns must match dbo.TYPE_spLieferscheinPosLoeschen in count, order and compatible
			// types, or execution fails.
			var p0 =
				new System.Data.SqlClient.SqlParameter
				{
					ParameterName = "@xLieferscheinPos",
					SqlDbType = System.Data.SqlDbType.Structured,
					Direction = System.Data.ParameterDirection.Input,
					Value = xLieferscheinPos,
					TypeName = "dbo.TYPE_spLieferscheinPosLoeschen"
				};

			if (xLieferscheinPos == null)
			{
				p0.Value = System.DBNull.Value;
			}

			var p1 =
				new System.Data.SqlClient.SqlParameter
				{
					ParameterName = "@kLieferscheinPos",
					SqlDbType = System.Data.SqlDbType.Int,
					Direction = System.Data.ParameterDirection.Input,
					Value = kLieferscheinPos ?? -1,
					Precision = 10,
					Scale = 0
				};

			if (kLieferscheinPos == null)
			{
				p1.Value = System.DBNull.Value;
			}

			var p2 =
				new System.Data.SqlClient.SqlParameter
				{
					ParameterName = "@procResult",
					SqlDbType = System.Data.SqlDbType.Int,
					Direction = System.Data.ParameterDirection.Output
				};

			this.Database.ExecuteSqlCommand("EXEC @procResult = [Versand].[spLieferscheinPosLoeschen] @xLieferscheinPos, @kLieferscheinPos",
				p0, 
				p1, 
				p2);

			return (int)p2.Value;
		}

		/// <summary>
		/// Runs [Versand].[spSetupFIFO] with no arguments; its only result is the RETURN status.
		/// </summary>
		public int Versand_SpSetupFifo()
		{
			var p0 =
				new System.Data.SqlClient.SqlParameter
				{
					ParameterName = "@procResult",
					SqlDbType = System.Data.SqlDbType.Int,
					Direction = System.Data.ParameterDirection.Output
				};

			// The trailing space after the procedure name has no effect; the only parameter is the
			// RETURN status capture.
			this.Database.ExecuteSqlCommand("EXEC @procResult = [Versand].[spSetupFIFO] ",
				p0);

			return (int)p0.Value;
		}

		/// <summary>
		/// Calls [WMS].[spEazyShippingVerpackTest] with a warehouse key, a rollback flag and a
		/// count of recent orders, and returns the RETURN status. What the test does with these
		/// inputs is decided on the server.
		/// </summary>
		public int WMS_SpEazyShippingVerpackTest(
			Nullable<int> kWarenlager, 
		Nullable<byte> rollbackNachVerpacken, 
		Nullable<int> anzahlLetzterBestellungenZumVerpacken)
		{
			var p0 =
				new System.Data.SqlClient.SqlParameter
				{
					ParameterName = "@kWarenlager",
					SqlDbType = System.Data.SqlDbType.Int,
					Direction = System.Data.ParameterDirection.Input,
					Value = kWarenlager ?? -1,
					Precision = 10,
					Scale = 0
				};

			if (kWarenlager == null)
			{
				p0.Value = System.DBNull.Value;
			}

			// The rollback flag is sent as TinyInt (0–255), not bit, so any byte value reaches the
			// procedure as it stands.
			var p1 =
				new System.Data.SqlClient.SqlParameter
				{
					ParameterName = "@RollbackNachVerpacken",
					SqlDbType = System.Data.SqlDbType.TinyInt,
					Direction = System.Data.ParameterDirection.Input,
					Value = rollbackNachVerpacken ?? 0,
					Precision = 3,
					Scale = 0
				};

			if (rollbackNachVerpacken == null)
			{
				p1.Value = System.DBNull.Value;
			}

			// A null count is sent as NULL; the -1 fallback is only a placeholder and is replaced
			// in the check below.
			var p2 =
				new System.Data.SqlClient.SqlParameter
				{
					ParameterName = "@AnzahlLetzterBestellungenZumVerpacken",
					SqlDbType = System.Data.SqlDbType.Int,
					Direction = System.Data.ParameterDirection.Input,
					Value = anzahlLetzterBestellungenZumVerpacken ?? -1,
					Precision = 10,
					Scale = 0
				};

			if (anzahlLetzterBestellungenZumVerpacken == null)
			{
				p2.Value = System.DBNull.Value;
			}

			var p3 =
				new System.Data.SqlClient.SqlParameter
				{
					ParameterName = "@procResult",
					SqlDbType = System.Data.SqlDbType.Int,
					Direction = System.Data.ParameterDirection.Output
				};

			this.Database.ExecuteSqlCommand("EXEC @procResult = [WMS].[spEazyShippingVerpackTest] @kWarenlager, @RollbackNachVerpacken, @AnzahlLetzterBestellungenZumVerpacken",
				p0, 
				p1, 
				p2, 
				p3);

			// The status is read only after the command has run, the same as in every other method
			// here.
			return (int)p3.Value;
		}
	}
}
