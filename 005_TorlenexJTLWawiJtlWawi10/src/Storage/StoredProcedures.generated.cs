/*
 * Wraps SQL Server stored procedures as typed methods on the Entity Framework 6 context, one
 * method per procedure. Each method builds a SqlParameter per argument, turning a null argument
 * into DBNull.Value. It also adds an output parameter that receives the procedure's return status,
 * and runs an EXEC statement through this.Database. Procedures with OUTPUT parameters copy their
 * values back into out arguments after execution, mapping null results through IsSqlParameterNull.
 * The methods share nothing but the context's Database, so they can be called in any order, and
 * one of them also reads a result set into a list of return models.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Data.Entity;
using System.Data.Entity.Infrastructure;
using System.Data.SqlClient;
using System.Data;
using Torlenex.JTLWawi.JtlWawi1_0.Entities;




namespace Torlenex.JTLWawi.JtlWawi1_0.Storage
{
	public partial class JtlWawiDbContext
	{
	
		/// <summary>
		/// Runs spWMSBestandUndPicklisteBuchen with eight input values and returns the procedure's
		/// integer return status; no result set or other output value is read back.
		/// </summary>
		public int SpWmsBestandUndPicklisteBuchen(System.Nullable<int> kBestellung, System.Nullable<int> kPickliste, System.Nullable<int> kPlattform, System.Nullable<int> kBenutzer, string cKommentar, System.Nullable<int> kBuchungsart, System.Nullable<int> kLieferschein, System.Nullable<int> nVerpackModus)
        {
            // A null argument becomes DBNull.Value, which sends SQL NULL, and the (object) cast
            // gives both sides of ?? a common type. Leaving Value as plain null would instead mark
            // the parameter as not supplied. Precision 10 and scale 0 describe SQL int, whose
            // largest value 2147483647 has ten digits.
            var kBestellungParameter = new SqlParameter
            {
                ParameterName = "@kBestellung",
                SqlDbType = System.Data.SqlDbType.Int,
                Direction = System.Data.ParameterDirection.Input,
                Value = kBestellung ?? (object)DBNull.Value,
                Precision = 10,
                Scale = 0,
            };
            var kPicklisteParameter = new SqlParameter
            {
                ParameterName = "@kPickliste",
                SqlDbType = System.Data.SqlDbType.Int,
                Direction = System.Data.ParameterDirection.Input,
                Value = kPickliste ?? (object)DBNull.Value,
                Precision = 10,
                Scale = 0,
            };
            var kPlattformParameter = new SqlParameter
            {
                ParameterName = "@kPlattform",
                SqlDbType = System.Data.SqlDbType.Int,
                Direction = System.Data.ParameterDirection.Input,
                Value = kPlattform ?? (object)DBNull.Value,
                Precision = 10,
                Scale = 0,
            };
            var kBenutzerParameter = new SqlParameter
            {
                ParameterName = "@kBenutzer",
                SqlDbType = System.Data.SqlDbType.Int,
                Direction = System.Data.ParameterDirection.Input,
                Value = kBenutzer ?? (object)DBNull.Value,
                Precision = 10,
                Scale = 0,
            };
            // The string goes as varchar, a non-Unicode type, and Size 255 is the maximum length
            // sent, so SqlClient cuts a longer input string to 255 characters rather than failing.
            var cKommentarParameter = new SqlParameter
            {
                ParameterName = "@cKommentar",
                SqlDbType = System.Data.SqlDbType.VarChar,
                Direction = System.Data.ParameterDirection.Input,
                Value = cKommentar ?? (object)DBNull.Value,
                Size = 255,
            };
            var kBuchungsartParameter = new SqlParameter
            {
                ParameterName = "@kBuchungsart",
                SqlDbType = System.Data.SqlDbType.Int,
                Direction = System.Data.ParameterDirection.Input,
                Value = kBuchungsart ?? (object)DBNull.Value,
                Precision = 10,
                Scale = 0,
            };
            var kLieferscheinParameter = new SqlParameter
            {
                ParameterName = "@kLieferschein",
                SqlDbType = System.Data.SqlDbType.Int,
                Direction = System.Data.ParameterDirection.Input,
                Value = kLieferschein ?? (object)DBNull.Value,
                Precision = 10,
                Scale = 0,
            };
            var nVerpackModusParameter = new SqlParameter
            {
                ParameterName = "@nVerpackModus",
                SqlDbType = System.Data.SqlDbType.Int,
                Direction = System.Data.ParameterDirection.Input,
                Value = nVerpackModus ?? (object)DBNull.Value,
                Precision = 10,
                Scale = 0,
            };
            // Receives the value assigned by EXEC @procResult = ..., which is the procedure's
            // RETURN status; a procedure that ends without an explicit RETURN value yields 0.
            // Being Output, it needs no Value before the call.
            var procResultParameter = new SqlParameter
            {
                ParameterName = "@procResult",
                SqlDbType = System.Data.SqlDbType.Int,
                Direction = System.Data.ParameterDirection.Output,
            };
            
            // Arguments are passed positionally in the EXEC text, so their order must match the
            // procedure's own parameter order; the SqlParameter names only bind the placeholders
            // in this string. EF6's ExecuteSqlCommand opens a transaction for the command when
            // none is active, and the row count it returns is discarded here.
            this.Database.ExecuteSqlCommand("EXEC @procResult = [dbo].[spWMSBestandUndPicklisteBuchen] @kBestellung, @kPickliste, @kPlattform, @kBenutzer, @cKommentar, @kBuchungsart, @kLieferschein, @nVerpackModus", 
                kBestellungParameter, kPicklisteParameter, kPlattformParameter, kBenutzerParameter, cKommentarParameter, kBuchungsartParameter, kLieferscheinParameter, nVerpackModusParameter, procResultParameter);

            // Read only after ExecuteSqlCommand has returned, when SqlClient has filled the output
            // parameter; the cast to int holds because assigning a return status through EXEC
            // yields an int.
            return (int)procResultParameter.Value;
        }

		/// <summary>
		/// Runs spWMSPicklisteAnlegen with four inputs and reports two OUTPUT values through out
		/// arguments alongside the return status. The out arguments are assigned only after the
		/// command completes; if ExecuteSqlCommand throws, the method exits with the exception
		/// instead.
		/// </summary>
		public int SpWmsPicklisteAnlegen(System.Nullable<int> kBestellung, System.Nullable<int> kWarenlager, System.Nullable<int> kBenutzer, System.Nullable<int> nTeilLiefErlaubt, out System.Nullable<int> kPickliste, out System.Nullable<int> nErrorCode)
        {
            var kBestellungParameter = new SqlParameter
            {
                ParameterName = "@kBestellung",
                SqlDbType = System.Data.SqlDbType.Int,
                Direction = System.Data.ParameterDirection.Input,
                Value = kBestellung ?? (object)DBNull.Value,
                Precision = 10,
                Scale = 0,
            };
            var kWarenlagerParameter = new SqlParameter
            {
                ParameterName = "@kWarenlager",
                SqlDbType = System.Data.SqlDbType.Int,
                Direction = System.Data.ParameterDirection.Input,
                Value = kWarenlager ?? (object)DBNull.Value,
                Precision = 10,
                Scale = 0,
            };
            var kBenutzerParameter = new SqlParameter
            {
                ParameterName = "@kBenutzer",
                SqlDbType = System.Data.SqlDbType.Int,
                Direction = System.Data.ParameterDirection.Input,
                Value = kBenutzer ?? (object)DBNull.Value,
                Precision = 10,
                Scale = 0,
            };
            var nTeilLiefErlaubtParameter = new SqlParameter
            {
                ParameterName = "@nTeilLiefErlaubt",
                SqlDbType = System.Data.SqlDbType.Int,
                Direction = System.Data.ParameterDirection.Input,
                Value = nTeilLiefErlaubt ?? (object)DBNull.Value,
                Precision = 10,
                Scale = 0,
            };
            // Output-only parameter with no Value; the OUTPUT keyword in the EXEC text is what
            // makes SQL Server write the procedure's value back into it. Without that keyword the
            // parameter would come back as NULL.
            var kPicklisteParameter = new SqlParameter
            {
                ParameterName = "@kPickliste",
                SqlDbType = System.Data.SqlDbType.Int,
                Direction = System.Data.ParameterDirection.Output,
                Precision = 10,
                Scale = 0,
            };
            var nErrorCodeParameter = new SqlParameter
            {
                ParameterName = "@nErrorCode",
                SqlDbType = System.Data.SqlDbType.Int,
                Direction = System.Data.ParameterDirection.Output,
                Precision = 10,
                Scale = 0,
            };
            var procResultParameter = new SqlParameter
            {
                ParameterName = "@procResult",
                SqlDbType = System.Data.SqlDbType.Int,
                Direction = System.Data.ParameterDirection.Output,
            };
            
            // Both OUTPUT placeholders keep the OUTPUT keyword and sit after the four inputs,
            // matching the procedure's signature.
            this.Database.ExecuteSqlCommand("EXEC @procResult = [dbo].[spWMSPicklisteAnlegen] @kBestellung, @kWarenlager, @kBenutzer, @nTeilLiefErlaubt, @kPickliste OUTPUT, @nErrorCode OUTPUT", 
                kBestellungParameter, kWarenlagerParameter, kBenutzerParameter, nTeilLiefErlaubtParameter, kPicklisteParameter, nErrorCodeParameter, procResultParameter);

            // An output parameter for which IsSqlParameterNull reports null becomes a null out
            // value; any other boxed value is cast to int. A direct cast of a DBNull value to int
            // would throw, which this check avoids.
            if (IsSqlParameterNull(kPicklisteParameter))
                kPickliste = null;
            else
                kPickliste = (int)kPicklisteParameter.Value;
            if (IsSqlParameterNull(nErrorCodeParameter))
                nErrorCode = null;
            else
                nErrorCode = (int)nErrorCodeParameter.Value;
            // The return status travels separately from the OUTPUT value nErrorCode, and the
            // method passes both through without interpreting either.
            return (int)procResultParameter.Value;
        }

		/// <summary>
		/// Runs spWMSVerpackeBox with two int and two string inputs and hands back one OUTPUT value
		/// as kLieferschein together with the return status.
		/// </summary>
		public int SpWmsVerpackeBox(System.Nullable<int> kBenutzer, System.Nullable<int> kWarenlager, string cLhmId, string cLieferscheinNr, out System.Nullable<int> kLieferschein)
        {
            var kBenutzerParameter = new SqlParameter
            {
                ParameterName = "@kBenutzer",
                SqlDbType = System.Data.SqlDbType.Int,
                Direction = System.Data.ParameterDirection.Input,
                Value = kBenutzer ?? (object)DBNull.Value,
                Precision = 10,
                Scale = 0,
            };
            var kWarenlagerParameter = new SqlParameter
            {
                ParameterName = "@kWarenlager",
                SqlDbType = System.Data.SqlDbType.Int,
                Direction = System.Data.ParameterDirection.Input,
                Value = kWarenlager ?? (object)DBNull.Value,
                Precision = 10,
                Scale = 0,
            };
            // Both string inputs use varchar with Size 255, so a null string sends SQL NULL and a
            // string over 255 characters is cut to 255 before it reaches the procedure.
            var cLhmIdParameter = new SqlParameter
            {
                ParameterName = "@cLhmId",
                SqlDbType = System.Data.SqlDbType.VarChar,
                Direction = System.Data.ParameterDirection.Input,
                Value = cLhmId ?? (object)DBNull.Value,
                Size = 255,
            };
            var cLieferscheinNrParameter = new SqlParameter
            {
                ParameterName = "@cLieferscheinNr",
                SqlDbType = System.Data.SqlDbType.VarChar,
                Direction = System.Data.ParameterDirection.Input,
                Value = cLieferscheinNr ?? (object)DBNull.Value,
                Size = 255,
            };
            var kLieferscheinParameter = new SqlParameter
            {
                ParameterName = "@kLieferschein",
                SqlDbType = System.Data.SqlDbType.Int,
                Direction = System.Data.ParameterDirection.Output,
                Precision = 10,
                Scale = 0,
            };
            var procResultParameter = new SqlParameter
            {
                ParameterName = "@procResult",
                SqlDbType = System.Data.SqlDbType.Int,
                Direction = System.Data.ParameterDirection.Output,
            };
            
            // The single OUTPUT placeholder comes last, after the four inputs, matching the
            // procedure's parameter order.
            this.Database.ExecuteSqlCommand("EXEC @procResult = [dbo].[spWMSVerpackeBox] @kBenutzer, @kWarenlager, @cLhmId, @cLieferscheinNr, @kLieferschein OUTPUT", 
                kBenutzerParameter, kWarenlagerParameter, cLhmIdParameter, cLieferscheinNrParameter, kLieferscheinParameter, procResultParameter);

            // Same null mapping as in SpWmsPicklisteAnlegen: a SQL NULL output gives a null
            // kLieferschein, and any other value is unboxed as int.
            if (IsSqlParameterNull(kLieferscheinParameter))
                kLieferschein = null;
            else
                kLieferschein = (int)kLieferscheinParameter.Value;
            return (int)procResultParameter.Value;
        }

		/// <summary>
		/// Convenience overload for callers that don't need the return status: it declares a local
		/// procResult, forwards every argument to the full overload and discards that status.
		/// </summary>
		public List<SpWmsVerpackeEazyshippingReturnModel> SpWmsVerpackeEazyshipping(System.Nullable<int> kPickliste, System.Nullable<int> kBenutzer, System.Nullable<int> kBestellung, System.Nullable<DateTime> dTimestamp, System.Nullable<int> kWarenlager, string cLieferscheinNr, System.Nullable<int> nVerpackModus, string cKommentar, out System.Nullable<int> nRet)
        {
            int procResult;
            return SpWmsVerpackeEazyshipping(kPickliste, kBenutzer, kBestellung, dTimestamp, kWarenlager, cLieferscheinNr, nVerpackModus, cKommentar, out nRet, out procResult);
        }

		/// <summary>
		/// Runs spWMSVerpackeEazyshipping, materializes the rows it returns as
		/// SpWmsVerpackeEazyshippingReturnModel objects, and also returns the OUTPUT value nRet and
		/// the return status. It uses SqlQuery instead of ExecuteSqlCommand because the rows are
		/// needed; an empty result set gives an empty list, not null.
		/// </summary>
		public List<SpWmsVerpackeEazyshippingReturnModel> SpWmsVerpackeEazyshipping(System.Nullable<int> kPickliste, System.Nullable<int> kBenutzer, System.Nullable<int> kBestellung, System.Nullable<DateTime> dTimestamp, System.Nullable<int> kWarenlager, string cLieferscheinNr, System.Nullable<int> nVerpackModus, string cKommentar, out System.Nullable<int> nRet, out int procResult)
        {
            var kPicklisteParameter = new SqlParameter
            {
                ParameterName = "@kPickliste",
                SqlDbType = System.Data.SqlDbType.Int,
                Direction = System.Data.ParameterDirection.Input,
                Value = kPickliste ?? (object)DBNull.Value,
                Precision = 10,
                Scale = 0,
            };
            var kBenutzerParameter = new SqlParameter
            {
                ParameterName = "@kBenutzer",
                SqlDbType = System.Data.SqlDbType.Int,
                Direction = System.Data.ParameterDirection.Input,
                Value = kBenutzer ?? (object)DBNull.Value,
                Precision = 10,
                Scale = 0,
            };
            var kBestellungParameter = new SqlParameter
            {
                ParameterName = "@kBestellung",
                SqlDbType = System.Data.SqlDbType.Int,
                Direction = System.Data.ParameterDirection.Input,
                Value = kBestellung ?? (object)DBNull.Value,
                Precision = 10,
                Scale = 0,
            };
            // Sent as SQL datetime, which covers a narrower range than .NET DateTime and rounds to
            // steps of about 1/300 second. A value outside that range, such as DateTime.MinValue,
            // makes the call fail.
            var dTimestampParameter = new SqlParameter
            {
                ParameterName = "@dTimestamp",
                SqlDbType = System.Data.SqlDbType.DateTime,
                Direction = System.Data.ParameterDirection.Input,
                Value = dTimestamp ?? (object)DBNull.Value,
            };
            var kWarenlagerParameter = new SqlParameter
            {
                ParameterName = "@kWarenlager",
                SqlDbType = System.Data.SqlDbType.Int,
                Direction = System.Data.ParameterDirection.Input,
                Value = kWarenlager ?? (object)DBNull.Value,
                Precision = 10,
                Scale = 0,
            };
            var cLieferscheinNrParameter = new SqlParameter
            {
                ParameterName = "@cLieferscheinNr",
                SqlDbType = System.Data.SqlDbType.VarChar,
                Direction = System.Data.ParameterDirection.Input,
                Value = cLieferscheinNr ?? (object)DBNull.Value,
                Size = 255,
            };
            var nVerpackModusParameter = new SqlParameter
            {
                ParameterName = "@nVerpackModus",
                SqlDbType = System.Data.SqlDbType.Int,
                Direction = System.Data.ParameterDirection.Input,
                Value = nVerpackModus ?? (object)DBNull.Value,
                Precision = 10,
                Scale = 0,
            };
            // Unlike the other varchar inputs, this one sets no Size, so SqlClient takes the
            // length from the actual string and a long comment is not cut to 255 characters here.
            var cKommentarParameter = new SqlParameter
            {
                ParameterName = "@cKommentar",
                SqlDbType = System.Data.SqlDbType.VarChar,
                Direction = System.Data.ParameterDirection.Input,
                Value = cKommentar ?? (object)DBNull.Value,
            };
            // Filled only because the EXEC text marks @nRet as OUTPUT, and only once the rows have
            // been consumed.
            var nRetParameter = new SqlParameter
            {
                ParameterName = "@nRet",
                SqlDbType = System.Data.SqlDbType.Int,
                Direction = System.Data.ParameterDirection.Output,
                Precision = 10,
                Scale = 0,
            };
            var procResultParameter = new SqlParameter
            {
                ParameterName = "@procResult",
                SqlDbType = System.Data.SqlDbType.Int,
                Direction = System.Data.ParameterDirection.Output,
            };
            
            // SqlQuery is lazy, so ToList is what runs the command and reads every row, mapping
            // columns to the return model's properties by name. SQL Server sends output values and
            // the return status after the result set, and SqlClient fills them only once the
            // reader is finished. Reading nRetParameter or procResultParameter before enumeration
            // would find them empty.
            var result = this.Database.SqlQuery<SpWmsVerpackeEazyshippingReturnModel>("EXEC @procResult = [dbo].[spWMSVerpackeEazyshipping] @kPickliste, @kBenutzer, @kBestellung, @dTimestamp, @kWarenlager, @cLieferscheinNr, @nVerpackModus, @cKommentar, @nRet OUTPUT", 
                kPicklisteParameter, kBenutzerParameter, kBestellungParameter, dTimestampParameter, kWarenlagerParameter, cLieferscheinNrParameter, nVerpackModusParameter, cKommentarParameter, nRetParameter, procResultParameter).ToList();

            // A SQL NULL in @nRet yields a null nRet; otherwise the value is unboxed as int.
            if (IsSqlParameterNull(nRetParameter))
                nRet = null;
            else
                nRet = (int)nRetParameter.Value;
            // Valid to read here only because ToList above has already drained the reader.
            procResult = (int)procResultParameter.Value;
            return result;
        }

		/// <summary>
		/// Runs spWMSWareneingangKorrigieren with ten inputs of mixed types and returns only the
		/// procedure's return status.
		/// </summary>
		public int SpWmsWareneingangKorrigieren(System.Nullable<int> kBenutzer, System.Nullable<int> kWarenlager, System.Nullable<int> kArtikel, System.Nullable<int> kWarenlagerPlatz, System.Nullable<decimal> fMenge, string cCharge, System.Nullable<DateTime> dMhd, System.Nullable<int> kSessionId, System.Nullable<int> kRmRetourPos, System.Nullable<int> kLieferantenBestellungInput)
        {
            var kBenutzerParameter = new SqlParameter
            {
                ParameterName = "@kBenutzer",
                SqlDbType = System.Data.SqlDbType.Int,
                Direction = System.Data.ParameterDirection.Input,
                Value = kBenutzer ?? (object)DBNull.Value,
                Precision = 10,
                Scale = 0,
            };
            var kWarenlagerParameter = new SqlParameter
            {
                ParameterName = "@kWarenlager",
                SqlDbType = System.Data.SqlDbType.Int,
                Direction = System.Data.ParameterDirection.Input,
                Value = kWarenlager ?? (object)DBNull.Value,
                Precision = 10,
                Scale = 0,
            };
            var kArtikelParameter = new SqlParameter
            {
                ParameterName = "@kArtikel",
                SqlDbType = System.Data.SqlDbType.Int,
                Direction = System.Data.ParameterDirection.Input,
                Value = kArtikel ?? (object)DBNull.Value,
                Precision = 10,
                Scale = 0,
            };
            var kWarenlagerPlatzParameter = new SqlParameter
            {
                ParameterName = "@kWarenlagerPlatz",
                SqlDbType = System.Data.SqlDbType.Int,
                Direction = System.Data.ParameterDirection.Input,
                Value = kWarenlagerPlatz ?? (object)DBNull.Value,
                Precision = 10,
                Scale = 0,
            };
            // Sent as decimal(28,14), leaving 14 digits before and 14 after the decimal point; for
            // example 12.5 is declared as 12.50000000000000. A quantity needing more than 14
            // fractional digits does not fit the declared scale.
            var fMengeParameter = new SqlParameter
            {
                ParameterName = "@fMenge",
                SqlDbType = System.Data.SqlDbType.Decimal,
                Direction = System.Data.ParameterDirection.Input,
                Value = fMenge ?? (object)DBNull.Value,
                Precision = 28,
                Scale = 14,
            };
            var cChargeParameter = new SqlParameter
            {
                ParameterName = "@cCharge",
                SqlDbType = System.Data.SqlDbType.VarChar,
                Direction = System.Data.ParameterDirection.Input,
                Value = cCharge ?? (object)DBNull.Value,
                Size = 255,
            };
            // Same datetime range and rounding limits as the other SQL datetime input; a null date
            // sends SQL NULL.
            var dMhdParameter = new SqlParameter
            {
                ParameterName = "@dMhd",
                SqlDbType = System.Data.SqlDbType.DateTime,
                Direction = System.Data.ParameterDirection.Input,
                Value = dMhd ?? (object)DBNull.Value,
            };
            var kSessionIdParameter = new SqlParameter
            {
                ParameterName = "@kSessionId",
                SqlDbType = System.Data.SqlDbType.Int,
                Direction = System.Data.ParameterDirection.Input,
                Value = kSessionId ?? (object)DBNull.Value,
                Precision = 10,
                Scale = 0,
            };
            // The C# argument kRmRetourPos binds to the name @kRMRetourPos; the EXEC text refers
            // to this ParameterName spelling, not to the C# name.
            var kRmRetourPosParameter = new SqlParameter
            {
                ParameterName = "@kRMRetourPos",
                SqlDbType = System.Data.SqlDbType.Int,
                Direction = System.Data.ParameterDirection.Input,
                Value = kRmRetourPos ?? (object)DBNull.Value,
                Precision = 10,
                Scale = 0,
            };
            var kLieferantenBestellungInputParameter = new SqlParameter
            {
                ParameterName = "@kLieferantenBestellungInput",
                SqlDbType = System.Data.SqlDbType.Int,
                Direction = System.Data.ParameterDirection.Input,
                Value = kLieferantenBestellungInput ?? (object)DBNull.Value,
                Precision = 10,
                Scale = 0,
            };
            var procResultParameter = new SqlParameter
            {
                ParameterName = "@procResult",
                SqlDbType = System.Data.SqlDbType.Int,
                Direction = System.Data.ParameterDirection.Output,
            };
            
            // All ten values are passed positionally, so adding or reordering a procedure
            // parameter means changing both this string and the parameter list after it.
            this.Database.ExecuteSqlCommand("EXEC @procResult = [dbo].[spWMSWareneingangKorrigieren] @kBenutzer, @kWarenlager, @kArtikel, @kWarenlagerPlatz, @fMenge, @cCharge, @dMhd, @kSessionId, @kRMRetourPos, @kLieferantenBestellungInput", 
                kBenutzerParameter, kWarenlagerParameter, kArtikelParameter, kWarenlagerPlatzParameter, fMengeParameter, cChargeParameter, dMhdParameter, kSessionIdParameter, kRmRetourPosParameter, kLieferantenBestellungInputParameter, procResultParameter);

            return (int)procResultParameter.Value;
        }

		/// <summary>
		/// Runs spXmlBestellimportKundeLoeschen with one key and returns its status; a null kKunde
		/// is passed on as SQL NULL, and its effect is left to the procedure.
		/// </summary>
		public int SpXmlBestellimportKundeLoeschen(System.Nullable<int> kKunde)
        {
            var kKundeParameter = new SqlParameter
            {
                ParameterName = "@kKunde",
                SqlDbType = System.Data.SqlDbType.Int,
                Direction = System.Data.ParameterDirection.Input,
                Value = kKunde ?? (object)DBNull.Value,
                Precision = 10,
                Scale = 0,
            };
            var procResultParameter = new SqlParameter
            {
                ParameterName = "@procResult",
                SqlDbType = System.Data.SqlDbType.Int,
                Direction = System.Data.ParameterDirection.Output,
            };
            
            this.Database.ExecuteSqlCommand("EXEC @procResult = [dbo].[spXmlBestellimportKundeLoeschen] @kKunde", 
                kKundeParameter, procResultParameter);

            return (int)procResultParameter.Value;
        }

		/// <summary>
		/// Runs spZulaufShopAktualisieren, which takes no arguments, so the return-status parameter
		/// is the only one bound.
		/// </summary>
		public int SpZulaufShopAktualisieren()
        {
            var procResultParameter = new SqlParameter
            {
                ParameterName = "@procResult",
                SqlDbType = System.Data.SqlDbType.Int,
                Direction = System.Data.ParameterDirection.Output,
            };
            
            // The EXEC text has no argument list, and the trailing space before the closing quote
            // has no effect on execution.
            this.Database.ExecuteSqlCommand("EXEC @procResult = [dbo].[spZulaufShopAktualisieren] ", 
                procResultParameter);

            return (int)procResultParameter.Value;
        }

		/// <summary>
		/// Calls spShopAuftragLoeschen in the DEPRECATED schema rather than dbo, with two int
		/// inputs, and returns its status.
		/// </summary>
		public int DEPRECATED_SpShopAuftragLoeschen(System.Nullable<int> kInetBestellung, System.Nullable<int> kShop)
        {
            var kInetBestellungParameter = new SqlParameter
            {
                ParameterName = "@kInetBestellung",
                SqlDbType = System.Data.SqlDbType.Int,
                Direction = System.Data.ParameterDirection.Input,
                Value = kInetBestellung ?? (object)DBNull.Value,
                Precision = 10,
                Scale = 0,
            };
            var kShopParameter = new SqlParameter
            {
                ParameterName = "@kShop",
                SqlDbType = System.Data.SqlDbType.Int,
                Direction = System.Data.ParameterDirection.Input,
                Value = kShop ?? (object)DBNull.Value,
                Precision = 10,
                Scale = 0,
            };
            var procResultParameter = new SqlParameter
            {
                ParameterName = "@procResult",
                SqlDbType = System.Data.SqlDbType.Int,
                Direction = System.Data.ParameterDirection.Output,
            };
            
            // The schema name is part of the command text, so this call needs a procedure of that
            // name under [DEPRECATED]; if none exists there, SQL Server raises an error that
            // ExecuteSqlCommand surfaces as a SqlException.
            this.Database.ExecuteSqlCommand("EXEC @procResult = [DEPRECATED].[spShopAuftragLoeschen] @kInetBestellung, @kShop", 
                kInetBestellungParameter, kShopParameter, procResultParameter);

            return (int)procResultParameter.Value;
        }

	}
}
