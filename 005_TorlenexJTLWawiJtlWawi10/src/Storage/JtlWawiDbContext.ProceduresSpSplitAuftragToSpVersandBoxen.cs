/*
 * Wraps a set of SQL Server stored procedures as typed methods on the Entity Framework context.
 * Each method builds a fresh SqlParameter for every procedure argument and turns a C# null into
 * DBNull so that SQL NULL is sent. It binds an output parameter that receives the procedure's
 * integer RETURN status through the 'EXEC @procResult = ...' form, runs the batch on Database, and
 * then copies the output values back to the caller. Procedures whose rows are wanted go through
 * Database.SqlQuery and are materialized with ToList before any output is read; the rest use
 * ExecuteSqlCommand. Four methods pass a DataTable as a table-valued parameter.
 */
using System;
using System.Collections.Generic;
using System.Data.Entity;
using System.Data.SqlClient;
using System.Data.Entity.Infrastructure;
using System.Linq;
using CodeFirstStoreFunctions;
using Torlenex.JTLWawi.JtlWawi1_0.Entities;

namespace Torlenex.JTLWawi.JtlWawi1_0.Storage
{
    public partial class JtlWawiDbContext : DbContext, IJtlWawiDbContext
    {

        /// <summary>
        /// Runs spSplitAuftragByPickliste with an order key, a user key and a pick-list key. It
        /// returns the selected rows mapped to SpSplitAuftragByPicklisteReturnModel and hands the
        /// procedure's RETURN status back through procResult.
        /// </summary>
        public List<SpSplitAuftragByPicklisteReturnModel> SpSplitAuftragByPickliste(int? kBestellung, int? kBenutzer, int? kPickliste, out int procResult)
        {
            // Each int? argument is boxed as either its int value or DBNull. Precision 10 matches
            // the ten decimal digits of the largest 32-bit int, 2147483647.
            var kBestellungParam = new SqlParameter
            {
                ParameterName = "@kBestellung",
                SqlDbType = System.Data.SqlDbType.Int,
                Direction = System.Data.ParameterDirection.Input,
                Value = kBestellung ?? Convert.DBNull,
                Precision = 10,
                Scale = 0
            };

            var kBenutzerParam = new SqlParameter
            {
                ParameterName = "@kBenutzer",
                SqlDbType = System.Data.SqlDbType.Int,
                Direction = System.Data.ParameterDirection.Input,
                Value = kBenutzer ?? Convert.DBNull,
                Precision = 10,
                Scale = 0
            };

            var kPicklisteParam = new SqlParameter
            {
                ParameterName = "@kPickliste",
                SqlDbType = System.Data.SqlDbType.Int,
                Direction = System.Data.ParameterDirection.Input,
                Value = kPickliste ?? Convert.DBNull,
                Precision = 10,
                Scale = 0
            };

            // Has no Value because SQL Server assigns it from the procedure's RETURN. A stored
            // procedure always yields an int status, which is 0 when no RETURN with a value runs.
            var procResultParam = new SqlParameter
            {
                ParameterName = "@procResult",
                SqlDbType = System.Data.SqlDbType.Int,
                Direction = System.Data.ParameterDirection.Output,
            };

   	     // SqlQuery is deferred, so ToList both executes the EXEC and reads every row. Output
   	     // parameter values only arrive once the result set has been read to the end. The EXEC
   	     // arguments are positional, so their order in this text, not their C# names, decides
   	     // which procedure parameter receives each value.
   	     var tResult = Database.SqlQuery<SpSplitAuftragByPicklisteReturnModel>("EXEC @procResult = [dbo].[spSplitAuftragByPickliste] @kBestellung, @kBenutzer, @kPickliste", kBestellungParam, kBenutzerParam, kPicklisteParam, procResultParam).ToList();
		
		
		    // This must come after ToList; read earlier, the status would not yet have been
		    // returned by the server.
		    procResult = (int)procResultParam.Value;

			return tResult;
        }


        public int SpSplitAuftragByScannedArticles(int? kBestellung, int? kBenutzer, int? kPickliste, out int? nRetError)
        {
            var kBestellungParam = new SqlParameter
            {
                ParameterName = "@kBestellung",
                SqlDbType = System.Data.SqlDbType.Int,
                Direction = System.Data.ParameterDirection.Input,
                Value = kBestellung ?? Convert.DBNull,
                Precision = 10,
                Scale = 0
            };

            var kBenutzerParam = new SqlParameter
            {
                ParameterName = "@kBenutzer",
                SqlDbType = System.Data.SqlDbType.Int,
                Direction = System.Data.ParameterDirection.Input,
                Value = kBenutzer ?? Convert.DBNull,
                Precision = 10,
                Scale = 0
            };

            var kPicklisteParam = new SqlParameter
            {
                ParameterName = "@kPickliste",
                SqlDbType = System.Data.SqlDbType.Int,
                Direction = System.Data.ParameterDirection.Input,
                Value = kPickliste ?? Convert.DBNull,
                Precision = 10,
                Scale = 0
            };

            // An output-only parameter with no input Value. The procedure's value is copied back
            // only because the EXEC text marks @nRetError with OUTPUT; without that keyword the
            // client variable would stay unchanged.
            var nRetErrorParam = new SqlParameter
            {
                ParameterName = "@nRetError",
                SqlDbType = System.Data.SqlDbType.Int,
                Direction = System.Data.ParameterDirection.Output,
                Precision = 10,
                Scale = 0
            };

            var procResultParam = new SqlParameter
            {
                ParameterName = "@procResult",
                SqlDbType = System.Data.SqlDbType.Int,
                Direction = System.Data.ParameterDirection.Output,
            };

   			// ExecuteSqlCommand runs the batch immediately. Its affected-row count is discarded
   			// because the results wanted here are the two output parameters, which are filled once
   			// the call returns.
   			Database.ExecuteSqlCommand("EXEC @procResult = [dbo].[spSplitAuftragByScannedArticles] @kBestellung, @kBenutzer, @kPickliste, @nRetError OUTPUT", kBestellungParam, kBenutzerParam, kPicklisteParam, nRetErrorParam, procResultParam);
		
		
    		// A NULL output arrives as DBNull, and casting that to int would throw, so the null
    		// check chooses between a null result and a cast. For example, an output of 3 yields
    		// nRetError == 3.
    		if (IsSqlParameterNull(nRetErrorParam))
    			nRetError = null;
    		else
    			nRetError = (int)nRetErrorParam.Value;
		
		    // Read after the null handling of nRetError. Both output values are already present
		    // once ExecuteSqlCommand has returned, so the two reads can come in either order.
		    return (int)procResultParam.Value;
        }


        /// <summary>
        /// Runs spSplitPicklisteByAuftrag with two order keys, a warehouse key and a pick-list key.
        /// Only the procedure's RETURN status is returned.
        /// </summary>
        public int SpSplitPicklisteByAuftrag(int? kBestellung, int? kBestellungNewOrder, int? kWarenlager, int? kPickliste)
        {
            var kBestellungParam = new SqlParameter
            {
                ParameterName = "@kBestellung",
                SqlDbType = System.Data.SqlDbType.Int,
                Direction = System.Data.ParameterDirection.Input,
                Value = kBestellung ?? Convert.DBNull,
                Precision = 10,
                Scale = 0
            };

            // A second order key sent next to kBestellung. Both are positional in the EXEC text,
            // so exchanging them there would exchange them inside the procedure without any error.
            var kBestellungNewOrderParam = new SqlParameter
            {
                ParameterName = "@kBestellungNewOrder",
                SqlDbType = System.Data.SqlDbType.Int,
                Direction = System.Data.ParameterDirection.Input,
                Value = kBestellungNewOrder ?? Convert.DBNull,
                Precision = 10,
                Scale = 0
            };

            var kWarenlagerParam = new SqlParameter
            {
                ParameterName = "@kWarenlager",
                SqlDbType = System.Data.SqlDbType.Int,
                Direction = System.Data.ParameterDirection.Input,
                Value = kWarenlager ?? Convert.DBNull,
                Precision = 10,
                Scale = 0
            };

            var kPicklisteParam = new SqlParameter
            {
                ParameterName = "@kPickliste",
                SqlDbType = System.Data.SqlDbType.Int,
                Direction = System.Data.ParameterDirection.Input,
                Value = kPickliste ?? Convert.DBNull,
                Precision = 10,
                Scale = 0
            };

            var procResultParam = new SqlParameter
            {
                ParameterName = "@procResult",
                SqlDbType = System.Data.SqlDbType.Int,
                Direction = System.Data.ParameterDirection.Output,
            };

   			// The four input placeholders follow the C# argument order. The status variable is
   			// bound by name through 'EXEC @procResult =', not positionally.
   			Database.ExecuteSqlCommand("EXEC @procResult = [dbo].[spSplitPicklisteByAuftrag] @kBestellung, @kBestellungNewOrder, @kWarenlager, @kPickliste", kBestellungParam, kBestellungNewOrderParam, kWarenlagerParam, kPicklisteParam, procResultParam);
		
		
		    return (int)procResultParam.Value;
        }


        /// <summary>
        /// Runs spSplitPicklisteByLieferschein with a delivery-note key and a pick-list key,
        /// returning only the procedure's RETURN status. A null key is sent as SQL NULL.
        /// </summary>
        public int SpSplitPicklisteByLieferschein(int? kLieferschein, int? kPickliste)
        {
            var kLieferscheinParam = new SqlParameter
            {
                ParameterName = "@kLieferschein",
                SqlDbType = System.Data.SqlDbType.Int,
                Direction = System.Data.ParameterDirection.Input,
                Value = kLieferschein ?? Convert.DBNull,
                Precision = 10,
                Scale = 0
            };

            var kPicklisteParam = new SqlParameter
            {
                ParameterName = "@kPickliste",
                SqlDbType = System.Data.SqlDbType.Int,
                Direction = System.Data.ParameterDirection.Input,
                Value = kPickliste ?? Convert.DBNull,
                Precision = 10,
                Scale = 0
            };

            var procResultParam = new SqlParameter
            {
                ParameterName = "@procResult",
                SqlDbType = System.Data.SqlDbType.Int,
                Direction = System.Data.ParameterDirection.Output,
            };

   			Database.ExecuteSqlCommand("EXEC @procResult = [dbo].[spSplitPicklisteByLieferschein] @kLieferschein, @kPickliste", kLieferscheinParam, kPicklisteParam, procResultParam);
		
		
		    return (int)procResultParam.Value;
        }


        /// <summary>
        /// Overload for callers that need the rows and nRet but not the status. It forwards every
        /// argument unchanged to the full overload below.
        /// </summary>
        public List<SpTauschePicklistePosUeberPlaetzeReturnModel> SpTauschePicklistePosUeberPlaetze(int? kPicklistePos, decimal? fPickMenge, string cMhd, string cCharge, int? kLhm, int? kBenutzer, int? nStatusNachPick, out int? nRet)
        {

            // The inline 'out int procResult' declares a local only to satisfy the full overload's
            // signature; its value is dropped when this method returns.
            return this.SpTauschePicklistePosUeberPlaetze(kPicklistePos, fPickMenge, cMhd, cCharge, kLhm, kBenutzer, nStatusNachPick, out nRet, out int procResult);
		}

        public List<SpTauschePicklistePosUeberPlaetzeReturnModel> SpTauschePicklistePosUeberPlaetze(int? kPicklistePos, decimal? fPickMenge, string cMhd, string cCharge, int? kLhm, int? kBenutzer, int? nStatusNachPick, out int? nRet, out int procResult)
        {
            var kPicklistePosParam = new SqlParameter
            {
                ParameterName = "@kPicklistePos",
                SqlDbType = System.Data.SqlDbType.Int,
                Direction = System.Data.ParameterDirection.Input,
                Value = kPicklistePos ?? Convert.DBNull,
                Precision = 10,
                Scale = 0
            };

            // Decimal(28,14) leaves 14 digits before and 14 after the point. For example, 2.5
            // fits, but a value of 10^14 or more needs 15 integer digits and does not fit the
            // declared type.
            var fPickMengeParam = new SqlParameter
            {
                ParameterName = "@fPickMenge",
                SqlDbType = System.Data.SqlDbType.Decimal,
                Direction = System.Data.ParameterDirection.Input,
                Value = fPickMenge ?? Convert.DBNull,
                Precision = 28,
                Scale = 14
            };

            // VarChar with Size 255: the provider sends at most 255 characters of a longer string.
            // Being non-Unicode, it can also lose characters outside the server's code page.
            var cMhdParam = new SqlParameter
            {
                ParameterName = "@cMhd",
                SqlDbType = System.Data.SqlDbType.VarChar,
                Direction = System.Data.ParameterDirection.Input,
                Value = cMhd,
                Size = 255
            };

            // A SqlParameter whose Value is null counts as not supplied, so the procedure would
            // report a missing argument. Substituting DBNull sends an explicit SQL NULL instead.
            if (cMhdParam.Value == null)
                cMhdParam.Value = Convert.DBNull;

            var cChargeParam = new SqlParameter
            {
                ParameterName = "@cCharge",
                SqlDbType = System.Data.SqlDbType.VarChar,
                Direction = System.Data.ParameterDirection.Input,
                Value = cCharge,
                Size = 255
            };

            if (cChargeParam.Value == null)
                cChargeParam.Value = Convert.DBNull;

            // The C# argument kLhm is bound under the name @kLHM. That name has to match the
            // placeholder in the EXEC text, which it does exactly.
            var kLHMParam = new SqlParameter
            {
                ParameterName = "@kLHM",
                SqlDbType = System.Data.SqlDbType.Int,
                Direction = System.Data.ParameterDirection.Input,
                Value = kLhm ?? Convert.DBNull,
                Precision = 10,
                Scale = 0
            };

            var kBenutzerParam = new SqlParameter
            {
                ParameterName = "@kBenutzer",
                SqlDbType = System.Data.SqlDbType.Int,
                Direction = System.Data.ParameterDirection.Input,
                Value = kBenutzer ?? Convert.DBNull,
                Precision = 10,
                Scale = 0
            };

            var nStatusNachPickParam = new SqlParameter
            {
                ParameterName = "@nStatusNachPick",
                SqlDbType = System.Data.SqlDbType.Int,
                Direction = System.Data.ParameterDirection.Input,
                Value = nStatusNachPick ?? Convert.DBNull,
                Precision = 10,
                Scale = 0
            };

            // Output-only. The EXEC text marks @nRet with OUTPUT so that the procedure's value is
            // copied back into it after execution.
            var nRetParam = new SqlParameter
            {
                ParameterName = "@nRet",
                SqlDbType = System.Data.SqlDbType.Int,
                Direction = System.Data.ParameterDirection.Output,
                Precision = 10,
                Scale = 0
            };

            var procResultParam = new SqlParameter
            {
                ParameterName = "@procResult",
                SqlDbType = System.Data.SqlDbType.Int,
                Direction = System.Data.ParameterDirection.Output,
            };

   	     // Eight positional arguments, ending with @nRet OUTPUT. ToList executes the batch and
   	     // drains all rows, which is needed before nRetParam and procResultParam hold their
   	     // values.
   	     var tResult = Database.SqlQuery<SpTauschePicklistePosUeberPlaetzeReturnModel>("EXEC @procResult = [dbo].[spTauschePicklistePosUeberPlaetze] @kPicklistePos, @fPickMenge, @cMhd, @cCharge, @kLHM, @kBenutzer, @nStatusNachPick, @nRet OUTPUT", kPicklistePosParam, fPickMengeParam, cMhdParam, cChargeParam, kLHMParam, kBenutzerParam, nStatusNachPickParam, nRetParam, procResultParam).ToList();
		
		
    		// Same NULL mapping as for the other outputs: DBNull becomes a null nRet, and any
    		// other value is cast to int.
    		if (IsSqlParameterNull(nRetParam))
    			nRet = null;
    		else
    			nRet = (int)nRetParam.Value;
		
		    // Safe to read only because ToList above has consumed the whole result set.
		    procResult = (int)procResultParam.Value;

			return tResult;
        }


        /// <summary>
        /// Overload without the status output. It forwards all arguments, including
        /// nRestmengeLoeschen, to the full overload and discards procResult.
        /// </summary>
        public List<SpTauscheUndPickeReturnModel> SpTauscheUndPicke(int? kPicklistePos, decimal? nMenge, string cCharge, string cMhd, int? kLhm, int? kBenutzer, int? nStatusNachPick, int? nRestmengeLoeschen, out int? nRet)
        {

            return this.SpTauscheUndPicke(kPicklistePos, nMenge, cCharge, cMhd, kLhm, kBenutzer, nStatusNachPick, nRestmengeLoeschen, out nRet, out int procResult);
		}

        /// <summary>
        /// Runs spTauscheUndPicke and returns its rows as SpTauscheUndPickeReturnModel, plus nRet
        /// and the RETURN status. Unlike SpTauschePicklistePosUeberPlaetze, this signature and its
        /// EXEC text take cCharge before cMhd, so the two string arguments must not be swapped when
        /// porting calls between the methods.
        /// </summary>
        public List<SpTauscheUndPickeReturnModel> SpTauscheUndPicke(int? kPicklistePos, decimal? nMenge, string cCharge, string cMhd, int? kLhm, int? kBenutzer, int? nStatusNachPick, int? nRestmengeLoeschen, out int? nRet, out int procResult)
        {
            var kPicklistePosParam = new SqlParameter
            {
                ParameterName = "@kPicklistePos",
                SqlDbType = System.Data.SqlDbType.Int,
                Direction = System.Data.ParameterDirection.Input,
                Value = kPicklistePos ?? Convert.DBNull,
                Precision = 10,
                Scale = 0
            };

            // Sent as Decimal(28,14) even though the name begins with n. A fractional quantity
            // such as 0.25 therefore reaches the procedure unrounded.
            var nMengeParam = new SqlParameter
            {
                ParameterName = "@nMenge",
                SqlDbType = System.Data.SqlDbType.Decimal,
                Direction = System.Data.ParameterDirection.Input,
                Value = nMenge ?? Convert.DBNull,
                Precision = 28,
                Scale = 14
            };

            var cChargeParam = new SqlParameter
            {
                ParameterName = "@cCharge",
                SqlDbType = System.Data.SqlDbType.VarChar,
                Direction = System.Data.ParameterDirection.Input,
                Value = cCharge,
                Size = 255
            };

            // Without this, a null cCharge would leave the parameter unsupplied instead of sending
            // SQL NULL.
            if (cChargeParam.Value == null)
                cChargeParam.Value = Convert.DBNull;

            var cMHDParam = new SqlParameter
            {
                ParameterName = "@cMHD",
                SqlDbType = System.Data.SqlDbType.VarChar,
                Direction = System.Data.ParameterDirection.Input,
                Value = cMhd,
                Size = 255
            };

            // Same null substitution for the second VarChar(255) argument, @cMHD.
            if (cMHDParam.Value == null)
                cMHDParam.Value = Convert.DBNull;

            var kLhmParam = new SqlParameter
            {
                ParameterName = "@kLhm",
                SqlDbType = System.Data.SqlDbType.Int,
                Direction = System.Data.ParameterDirection.Input,
                Value = kLhm ?? Convert.DBNull,
                Precision = 10,
                Scale = 0
            };

            var kBenutzerParam = new SqlParameter
            {
                ParameterName = "@kBenutzer",
                SqlDbType = System.Data.SqlDbType.Int,
                Direction = System.Data.ParameterDirection.Input,
                Value = kBenutzer ?? Convert.DBNull,
                Precision = 10,
                Scale = 0
            };

            var nStatusNachPickParam = new SqlParameter
            {
                ParameterName = "@nStatusNachPick",
                SqlDbType = System.Data.SqlDbType.Int,
                Direction = System.Data.ParameterDirection.Input,
                Value = nStatusNachPick ?? Convert.DBNull,
                Precision = 10,
                Scale = 0
            };

            // Passed as a nullable int. Null becomes SQL NULL, and any value is sent as given,
            // without range checks in this code.
            var nRestmengeLoeschenParam = new SqlParameter
            {
                ParameterName = "@nRestmengeLoeschen",
                SqlDbType = System.Data.SqlDbType.Int,
                Direction = System.Data.ParameterDirection.Input,
                Value = nRestmengeLoeschen ?? Convert.DBNull,
                Precision = 10,
                Scale = 0
            };

            var nRetParam = new SqlParameter
            {
                ParameterName = "@nRet",
                SqlDbType = System.Data.SqlDbType.Int,
                Direction = System.Data.ParameterDirection.Output,
                Precision = 10,
                Scale = 0
            };

            var procResultParam = new SqlParameter
            {
                ParameterName = "@procResult",
                SqlDbType = System.Data.SqlDbType.Int,
                Direction = System.Data.ParameterDirection.Output,
            };

   	     // Nine positional arguments. Their order here, with @cCharge before @cMHD, must match the
   	     // procedure's parameter list, because nothing binds them by name.
   	     var tResult = Database.SqlQuery<SpTauscheUndPickeReturnModel>("EXEC @procResult = [dbo].[spTauscheUndPicke] @kPicklistePos, @nMenge, @cCharge, @cMHD, @kLhm, @kBenutzer, @nStatusNachPick, @nRestmengeLoeschen, @nRet OUTPUT", kPicklistePosParam, nMengeParam, cChargeParam, cMHDParam, kLhmParam, kBenutzerParam, nStatusNachPickParam, nRestmengeLoeschenParam, nRetParam, procResultParam).ToList();
		
		
    		// When the procedure returns NULL in @nRet, the caller gets null rather than a cast
    		// exception.
    		if (IsSqlParameterNull(nRetParam))
    			nRet = null;
    		else
    			nRet = (int)nRetParam.Value;
		
		    // Read only after ToList has drained the result set, since before that the output
		    // values are not yet available.
		    procResult = (int)procResultParam.Value;

			return tResult;
        }


        /// <summary>
        /// Runs sptLiefArtikelStandardsValidieren with one int flag argument and returns only its
        /// RETURN status. A null argument is sent as SQL NULL.
        /// </summary>
        public int SptLiefArtikelStandardsValidieren(int? nFuerDropshippingAusfuehren)
        {
            var nFuerDropshippingAusfuehrenParam = new SqlParameter
            {
                ParameterName = "@nFuerDropshippingAusfuehren",
                SqlDbType = System.Data.SqlDbType.Int,
                Direction = System.Data.ParameterDirection.Input,
                Value = nFuerDropshippingAusfuehren ?? Convert.DBNull,
                Precision = 10,
                Scale = 0
            };

            var procResultParam = new SqlParameter
            {
                ParameterName = "@procResult",
                SqlDbType = System.Data.SqlDbType.Int,
                Direction = System.Data.ParameterDirection.Output,
            };

   			Database.ExecuteSqlCommand("EXEC @procResult = [dbo].[sptLiefArtikelStandardsValidieren] @nFuerDropshippingAusfuehren", nFuerDropshippingAusfuehrenParam, procResultParam);
		
		
		    return (int)procResultParam.Value;
        }


        public int SpTurnSnapShotIsolation(byte? nAktiv, string cMandant, out int? nReturn)
        {
            // TinyInt covers 0 to 255, the same range as byte, so every byte value maps without
            // conversion. Precision 3 covers the three digits of 255.
            var nAktivParam = new SqlParameter
            {
                ParameterName = "@nAktiv",
                SqlDbType = System.Data.SqlDbType.TinyInt,
                Direction = System.Data.ParameterDirection.Input,
                Value = nAktiv ?? Convert.DBNull,
                Precision = 3,
                Scale = 0
            };

            // Size 50 caps what is sent, so a longer cMandant reaches the procedure truncated to
            // 50 characters.
            var cMandantParam = new SqlParameter
            {
                ParameterName = "@cMandant",
                SqlDbType = System.Data.SqlDbType.VarChar,
                Direction = System.Data.ParameterDirection.Input,
                Value = cMandant,
                Size = 50
            };

            // A null cMandant is turned into SQL NULL so that the parameter still counts as
            // supplied.
            if (cMandantParam.Value == null)
                cMandantParam.Value = Convert.DBNull;

            var nReturnParam = new SqlParameter
            {
                ParameterName = "@nReturn",
                SqlDbType = System.Data.SqlDbType.Int,
                Direction = System.Data.ParameterDirection.Output,
                Precision = 10,
                Scale = 0
            };

            var procResultParam = new SqlParameter
            {
                ParameterName = "@procResult",
                SqlDbType = System.Data.SqlDbType.Int,
                Direction = System.Data.ParameterDirection.Output,
            };

   			// Three positional arguments followed by the status variable. ExecuteSqlCommand
   			// returns only after the procedure finishes, so both outputs can be read directly
   			// afterwards.
   			Database.ExecuteSqlCommand("EXEC @procResult = [dbo].[spTurnSnapShotIsolation] @nAktiv, @cMandant, @nReturn OUTPUT", nAktivParam, cMandantParam, nReturnParam, procResultParam);
		
		
    		// DBNull in @nReturn maps to a null nReturn; any integer is cast and passed through.
    		if (IsSqlParameterNull(nReturnParam))
    			nReturn = null;
    		else
    			nReturn = (int)nReturnParam.Value;
		
		    return (int)procResultParam.Value;
        }


        /// <summary>
        /// Runs spUmlagerungSplitt with two keys and returns only the procedure's RETURN status. A
        /// null key is sent as SQL NULL.
        /// </summary>
        public int SpUmlagerungSplitt(int? kUmlagerung, int? kBestellungNeu)
        {
            var kUmlagerungParam = new SqlParameter
            {
                ParameterName = "@kUmlagerung",
                SqlDbType = System.Data.SqlDbType.Int,
                Direction = System.Data.ParameterDirection.Input,
                Value = kUmlagerung ?? Convert.DBNull,
                Precision = 10,
                Scale = 0
            };

            var kBestellungNeuParam = new SqlParameter
            {
                ParameterName = "@kBestellungNeu",
                SqlDbType = System.Data.SqlDbType.Int,
                Direction = System.Data.ParameterDirection.Input,
                Value = kBestellungNeu ?? Convert.DBNull,
                Precision = 10,
                Scale = 0
            };

            var procResultParam = new SqlParameter
            {
                ParameterName = "@procResult",
                SqlDbType = System.Data.SqlDbType.Int,
                Direction = System.Data.ParameterDirection.Output,
            };

   			Database.ExecuteSqlCommand("EXEC @procResult = [dbo].[spUmlagerungSplitt] @kUmlagerung, @kBestellungNeu", kUmlagerungParam, kBestellungNeuParam, procResultParam);
		
		
		    return (int)procResultParam.Value;
        }


        /// <summary>
        /// Runs spUpdateArtikelSpeicher without arguments. The only value it receives from the
        /// server is the RETURN status, which it returns.
        /// </summary>
        public int SpUpdateArtikelSpeicher()
        {
            var procResultParam = new SqlParameter
            {
                ParameterName = "@procResult",
                SqlDbType = System.Data.SqlDbType.Int,
                Direction = System.Data.ParameterDirection.Output,
            };

   			// Only the status variable is bound. The trailing space after the procedure name does
   			// not change the batch.
   			Database.ExecuteSqlCommand("EXEC @procResult = [dbo].[spUpdateArtikelSpeicher] ", procResultParam);
		
		
		    return (int)procResultParam.Value;
        }


        /// <summary>
        /// Sends a whole DataTable to spUpdateEbayBilderLaufendGeplant as a table-valued parameter
        /// and returns the procedure's RETURN status.
        /// </summary>
        public int SpUpdateEbayBilderLaufendGeplant(System.Data.DataTable artikel)
        {
            // Structured marks a table-valued parameter. The DataTable's columns must line up by
            // position and type with the table type named in TypeName, or the server rejects the
            // call; an empty table sends zero rows.
            var artikelParam = new SqlParameter
            {
                ParameterName = "@Artikel",
                SqlDbType = System.Data.SqlDbType.Structured,
                Direction = System.Data.ParameterDirection.Input,
                Value = artikel,
                TypeName = "dbo.TYPE_spUpdateEbayBilderLaufendGeplant"
            };

            // A null DataTable is replaced by DBNull so the parameter is not treated as missing.
            if (artikelParam.Value == null)
                artikelParam.Value = Convert.DBNull;

            var procResultParam = new SqlParameter
            {
                ParameterName = "@procResult",
                SqlDbType = System.Data.SqlDbType.Int,
                Direction = System.Data.ParameterDirection.Output,
            };

   			Database.ExecuteSqlCommand("EXEC @procResult = [dbo].[spUpdateEbayBilderLaufendGeplant] @Artikel", artikelParam, procResultParam);
		
		
		    return (int)procResultParam.Value;
        }


        /// <summary>
        /// Sends a DataTable to spUpdateLagerbestand as a table-valued parameter typed
        /// dbo.TYPE_spUpdateLagerbestand and returns the RETURN status.
        /// </summary>
        public int SpUpdateLagerbestand(System.Data.DataTable artikel)
        {
            var artikelParam = new SqlParameter
            {
                ParameterName = "@Artikel",
                SqlDbType = System.Data.SqlDbType.Structured,
                Direction = System.Data.ParameterDirection.Input,
                Value = artikel,
                TypeName = "dbo.TYPE_spUpdateLagerbestand"
            };

            // Same null substitution as for the other table-valued arguments.
            if (artikelParam.Value == null)
                artikelParam.Value = Convert.DBNull;

            var procResultParam = new SqlParameter
            {
                ParameterName = "@procResult",
                SqlDbType = System.Data.SqlDbType.Int,
                Direction = System.Data.ParameterDirection.Output,
            };

   			Database.ExecuteSqlCommand("EXEC @procResult = [dbo].[spUpdateLagerbestand] @Artikel", artikelParam, procResultParam);
		
		
		    return (int)procResultParam.Value;
        }


        /// <summary>
        /// Like SpUpdateLagerbestand, but bound to the table type
        /// dbo.TYPE_spUpdateLagerbestandProLager, so the DataTable has to follow that type's column
        /// layout.
        /// </summary>
        public int SpUpdateLagerbestandProLager(System.Data.DataTable artikel)
        {
            var artikelParam = new SqlParameter
            {
                ParameterName = "@Artikel",
                SqlDbType = System.Data.SqlDbType.Structured,
                Direction = System.Data.ParameterDirection.Input,
                Value = artikel,
                TypeName = "dbo.TYPE_spUpdateLagerbestandProLager"
            };

            if (artikelParam.Value == null)
                artikelParam.Value = Convert.DBNull;

            var procResultParam = new SqlParameter
            {
                ParameterName = "@procResult",
                SqlDbType = System.Data.SqlDbType.Int,
                Direction = System.Data.ParameterDirection.Output,
            };

   			Database.ExecuteSqlCommand("EXEC @procResult = [dbo].[spUpdateLagerbestandProLager] @Artikel", artikelParam, procResultParam);
		
		
		    return (int)procResultParam.Value;
        }


        /// <summary>
        /// Passes a DataTable of keys to
        /// spUpdateLieferantenBestellungPosToFreiPosForStuecklistenVaeter as a table-valued
        /// parameter and returns the RETURN status.
        /// </summary>
        public int SpUpdateLieferantenBestellungPosToFreiPosForStuecklistenVaeter(System.Data.DataTable stuecklistenVaterArtikelKeys)
        {
            var stuecklistenVaterArtikelKeysParam = new SqlParameter
            {
                ParameterName = "@StuecklistenVaterArtikelKeys",
                SqlDbType = System.Data.SqlDbType.Structured,
                Direction = System.Data.ParameterDirection.Input,
                Value = stuecklistenVaterArtikelKeys,
                TypeName = "dbo.TYPE_spUpdateLieferantenBestellungPosToFreiPosForStuecklistenVaeter"
            };

            // A null table becomes DBNull, matching the other Structured parameters in this class.
            if (stuecklistenVaterArtikelKeysParam.Value == null)
                stuecklistenVaterArtikelKeysParam.Value = Convert.DBNull;

            var procResultParam = new SqlParameter
            {
                ParameterName = "@procResult",
                SqlDbType = System.Data.SqlDbType.Int,
                Direction = System.Data.ParameterDirection.Output,
            };

   			Database.ExecuteSqlCommand("EXEC @procResult = [dbo].[spUpdateLieferantenBestellungPosToFreiPosForStuecklistenVaeter] @StuecklistenVaterArtikelKeys", stuecklistenVaterArtikelKeysParam, procResultParam);
		
		
		    return (int)procResultParam.Value;
        }


        /// <summary>
        /// Runs spVersandBoxenPruefen for one warehouse key and returns only the RETURN status. A
        /// null key is sent as SQL NULL.
        /// </summary>
        public int SpVersandBoxenPruefen(int? kWarenlager)
        {
            var kWarenlagerParam = new SqlParameter
            {
                ParameterName = "@kWarenlager",
                SqlDbType = System.Data.SqlDbType.Int,
                Direction = System.Data.ParameterDirection.Input,
                Value = kWarenlager ?? Convert.DBNull,
                Precision = 10,
                Scale = 0
            };

            var procResultParam = new SqlParameter
            {
                ParameterName = "@procResult",
                SqlDbType = System.Data.SqlDbType.Int,
                Direction = System.Data.ParameterDirection.Output,
            };

   			Database.ExecuteSqlCommand("EXEC @procResult = [dbo].[spVersandBoxenPruefen] @kWarenlager", kWarenlagerParam, procResultParam);
		
		
		    return (int)procResultParam.Value;
        }


        /// <summary>
        /// Runs spVersandBoxenWarenlagerPruefen for one order key and returns only the RETURN
        /// status. No result rows are read.
        /// </summary>
        public int SpVersandBoxenWarenlagerPruefen(int? kBestellung)
        {
            var kBestellungParam = new SqlParameter
            {
                ParameterName = "@kBestellung",
                SqlDbType = System.Data.SqlDbType.Int,
                Direction = System.Data.ParameterDirection.Input,
                Value = kBestellung ?? Convert.DBNull,
                Precision = 10,
                Scale = 0
            };

            var procResultParam = new SqlParameter
            {
                ParameterName = "@procResult",
                SqlDbType = System.Data.SqlDbType.Int,
                Direction = System.Data.ParameterDirection.Output,
            };

   			Database.ExecuteSqlCommand("EXEC @procResult = [dbo].[spVersandBoxenWarenlagerPruefen] @kBestellung", kBestellungParam, procResultParam);
		
		
		    // The cast reads the status that SQL Server assigned through 'EXEC @procResult ='.
		    // That status is set even when the procedure has no explicit RETURN, in which case it
		    // is 0.
		    return (int)procResultParam.Value;
        }

    }
}
