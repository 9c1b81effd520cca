/*
 * Exposes a set of SQL Server stored procedures as typed methods on the partial JtlWawiDbContext.
 * Each wrapper builds one SqlParameter per argument, runs an EXEC statement through Entity
 * Framework's Database object, and hands back the procedure's integer return code. Null arguments
 * become DBNull, so the server receives SQL NULL rather than a missing parameter. Procedures that
 * only act run through ExecuteSqlCommand, while those that return rows go through SqlQuery into a
 * list of ReturnModel objects. The row-returning ones come in overload pairs, where the shorter
 * overload discards the return code. The return code comes back through an @procResult output
 * parameter that EXEC assigns.
 */
using System;
using System.Collections.Generic;
using System.Data.Entity.Infrastructure;
using System.Data.SqlClient;
using System.Diagnostics.CodeAnalysis;
using System.Linq;

using Torlenex.JTLWawi.JtlWawi1_0.Entities;

namespace Torlenex.JTLWawi.JtlWawi1_0.Storage
{
    public partial class JtlWawiDbContext
    {
        
        public int SpPlatzUmbuchenPickposition(int? kWarenlagerplatzNeu, int? kPicklistePos, int? kLhm, int? kBuchungsart, int? kBenutzer, decimal? fAnzahl, string cKommentar, out int? kPicklistePosNeu)
        {
            // An int parameter declared with precision 10 and scale 0, the usual shape for an SQL
            // int. A null argument is sent as DBNull because ADO.NET treats a parameter whose
            // Value is a C# null as not supplied, and the server then rejects the call for a
            // missing argument instead of passing NULL.
            var kWarenlagerplatzNeuParameter = new SqlParameter
                { ParameterName = "@kWarenlagerplatzNeu", SqlDbType = System.Data.SqlDbType.Int, Direction = System.Data.ParameterDirection.Input, Value = (object)kWarenlagerplatzNeu ?? System.DBNull.Value, Precision = 10, Scale = 0};
            if (!kWarenlagerplatzNeu.HasValue)
            {
                kWarenlagerplatzNeuParameter.Value = (object)System.DBNull.Value;
            }
            
            var kPicklistePosParameter = new SqlParameter
                { ParameterName = "@kPicklistePos", SqlDbType = System.Data.SqlDbType.Int, Direction = System.Data.ParameterDirection.Input, Value = (object)kPicklistePos ?? System.DBNull.Value, Precision = 10, Scale = 0};
            if (!kPicklistePos.HasValue)
            {
                kPicklistePosParameter.Value = (object)System.DBNull.Value;
            }
            
            var kLhmParameter = new SqlParameter
                { ParameterName = "@kLHM", SqlDbType = System.Data.SqlDbType.Int, Direction = System.Data.ParameterDirection.Input, Value = (object)kLhm ?? System.DBNull.Value, Precision = 10, Scale = 0};
            if (!kLhm.HasValue)
            {
                kLhmParameter.Value = (object)System.DBNull.Value;
            }
            
            var kBuchungsartParameter = new SqlParameter
                { ParameterName = "@kBuchungsart", SqlDbType = System.Data.SqlDbType.Int, Direction = System.Data.ParameterDirection.Input, Value = (object)kBuchungsart ?? System.DBNull.Value, Precision = 10, Scale = 0};
            if (!kBuchungsart.HasValue)
            {
                kBuchungsartParameter.Value = (object)System.DBNull.Value;
            }
            
            var kBenutzerParameter = new SqlParameter
                { ParameterName = "@kBenutzer", SqlDbType = System.Data.SqlDbType.Int, Direction = System.Data.ParameterDirection.Input, Value = (object)kBenutzer ?? System.DBNull.Value, Precision = 10, Scale = 0};
            if (!kBenutzer.HasValue)
            {
                kBenutzerParameter.Value = (object)System.DBNull.Value;
            }
            
            // Declared as decimal(28,15), which leaves 13 digits before the point; for example
            // 12.5 fits, while a quantity of 10^13 or more does not fit the declared shape.
            // SpPlatzWarenlagerUmbuchen declares the same argument with scale 14, so the two are
            // not interchangeable.
            var fAnzahlParameter = new SqlParameter
                { ParameterName = "@fAnzahl", SqlDbType = System.Data.SqlDbType.Decimal, Direction = System.Data.ParameterDirection.Input, Value = (object)fAnzahl ?? System.DBNull.Value, Precision = 28, Scale = 15};
            if (!fAnzahl.HasValue)
            {
                fAnzahlParameter.Value = (object)System.DBNull.Value;
            }
            
            // Sent as non-Unicode varchar with Size 255; SqlParameter transmits at most Size
            // characters for variable-length types, so a longer comment is cut to its first 255
            // characters. A null string goes as DBNull and an empty string goes as an empty
            // varchar, which the server sees as different values.
            var cKommentarParameter = new SqlParameter
                { ParameterName = "@cKommentar", SqlDbType = System.Data.SqlDbType.VarChar, Direction = System.Data.ParameterDirection.Input, Value = (object)cKommentar ?? System.DBNull.Value, Size = 255};
            if (cKommentar != null)
            {
                cKommentarParameter.Value = cKommentar;
            }
            else
            {
                cKommentarParameter.Value = (object)System.DBNull.Value;
            }
            // An output-only parameter with no Value set before the call; the procedure writes
            // into it, and it is read only after ExecuteSqlCommand has finished.
            var kPicklistePosNeuParameter = new SqlParameter
                { ParameterName = "@kPicklistePosNeu", SqlDbType = System.Data.SqlDbType.Int, Direction = System.Data.ParameterDirection.Output, Precision = 10, Scale = 0};
            // Receives the integer the procedure returns, through the "EXEC @procResult = ..."
            // form. It is not an argument of the procedure itself, so it appears only on the left
            // of the assignment in the SQL text.
            var procResultParameter = new SqlParameter
                { ParameterName = "@procResult", SqlDbType = System.Data.SqlDbType.Int, Direction = System.Data.ParameterDirection.Output};
            
            // The EXEC list binds arguments by position, so the order of names in this string must
            // match the procedure's declared parameter order; the order of the SqlParameter
            // objects passed afterwards only matters for naming, since each is matched by its
            // ParameterName. OUTPUT on @kPicklistePosNeu is what lets the server write the value
            // back; without it, the parameter stays unset.
            this.Database.ExecuteSqlCommand(@"EXEC @procResult = [dbo].[spPlatzUmbuchenPickposition] @kWarenlagerplatzNeu, @kPicklistePos, @kLHM, @kBuchungsart, @kBenutzer, @fAnzahl, @cKommentar, @kPicklistePosNeu OUTPUT", kWarenlagerplatzNeuParameter, kPicklistePosParameter, kLhmParameter, kBuchungsartParameter, kBenutzerParameter, fAnzahlParameter, cKommentarParameter, kPicklistePosNeuParameter, procResultParameter);

            
            // A null result from the procedure is mapped to a null out value before the cast
            // below. Casting DBNull to int? would throw InvalidCastException, so this check must
            // stay ahead of the cast.
            if (IsSqlParameterNull(kPicklistePosNeuParameter))
                kPicklistePosNeu = null;
            else
                kPicklistePosNeu = (int?) kPicklistePosNeuParameter.Value;
            // The unboxing cast requires a boxed int; if the server left @procResult as DBNull,
            // this line throws InvalidCastException instead of returning.
            return (int) procResultParameter.Value;
        }
        
        /// <summary>
        /// Convenience overload that runs the same procedure and throws away the return code,
        /// returning only the rows.
        /// </summary>
        public List<SpPlatzUmlagernReturnModel> SpPlatzUmlagern(int? kWarenLagerPlatzStart, int? kWarenLagerPlatzZiel, int? kBenutzer, string cKommentar)
        {
            int procResult;
			return SpPlatzUmlagern(kWarenLagerPlatzStart, kWarenLagerPlatzZiel, kBenutzer, cKommentar, out procResult);
        }
        
        /// <summary>
        /// Runs spPlatzUmlagern with four nullable inputs, maps each result row onto
        /// SpPlatzUmlagernReturnModel, and hands the return code back through procResult. An empty
        /// result set yields an empty list, not null, because ToList always builds a list.
        /// </summary>
        public List<SpPlatzUmlagernReturnModel> SpPlatzUmlagern(int? kWarenLagerPlatzStart, int? kWarenLagerPlatzZiel, int? kBenutzer, string cKommentar, out int procResult)
        {
            var kWarenLagerPlatzStartParameter = new SqlParameter
                { ParameterName = "@kWarenLagerPlatzStart", SqlDbType = System.Data.SqlDbType.Int, Direction = System.Data.ParameterDirection.Input, Value = (object)kWarenLagerPlatzStart ?? System.DBNull.Value, Precision = 10, Scale = 0};
            if (!kWarenLagerPlatzStart.HasValue)
            {
                kWarenLagerPlatzStartParameter.Value = (object)System.DBNull.Value;
            }
            
            var kWarenLagerPlatzZielParameter = new SqlParameter
                { ParameterName = "@kWarenLagerPlatzZiel", SqlDbType = System.Data.SqlDbType.Int, Direction = System.Data.ParameterDirection.Input, Value = (object)kWarenLagerPlatzZiel ?? System.DBNull.Value, Precision = 10, Scale = 0};
            if (!kWarenLagerPlatzZiel.HasValue)
            {
                kWarenLagerPlatzZielParameter.Value = (object)System.DBNull.Value;
            }
            
            var kBenutzerParameter = new SqlParameter
                { ParameterName = "@kBenutzer", SqlDbType = System.Data.SqlDbType.Int, Direction = System.Data.ParameterDirection.Input, Value = (object)kBenutzer ?? System.DBNull.Value, Precision = 10, Scale = 0};
            if (!kBenutzer.HasValue)
            {
                kBenutzerParameter.Value = (object)System.DBNull.Value;
            }
            
            var cKommentarParameter = new SqlParameter
                { ParameterName = "@cKommentar", SqlDbType = System.Data.SqlDbType.VarChar, Direction = System.Data.ParameterDirection.Input, Value = (object)cKommentar ?? System.DBNull.Value, Size = 255};
            if (cKommentar != null)
            {
                cKommentarParameter.Value = cKommentar;
            }
            else
            {
                cKommentarParameter.Value = (object)System.DBNull.Value;
            }
            // The same return-code parameter as in the non-query wrappers; here it is only
            // readable once the rows have been consumed.
            var procResultParameter = new SqlParameter
                { ParameterName = "@procResult", SqlDbType = System.Data.SqlDbType.Int, Direction = System.Data.ParameterDirection.Output};
            // SqlQuery is deferred, so nothing runs until ToList enumerates it. ToList reads every
            // row and closes the reader, and SQL Server output and return values are only filled
            // in after the result set has been fully read. Reading procResultParameter before this
            // line would therefore see no value.
            var _ =
          this.Database.SqlQuery<SpPlatzUmlagernReturnModel>("EXEC @procResult = [dbo].[spPlatzUmlagern] @kWarenLagerPlatzStart, @kWarenLagerPlatzZiel, @kBenutzer, @cKommentar", kWarenLagerPlatzStartParameter, kWarenLagerPlatzZielParameter, kBenutzerParameter, cKommentarParameter, procResultParameter).ToList();
            // Follows the ToList above so the output parameter is populated. The same cast rule
            // applies: a DBNull return value throws InvalidCastException here, after the rows were
            // already read.
            procResult = (int) procResultParameter.Value;
			
            return _;
        }
        
        /// <summary>
        /// Runs spPlatzWarenlagerUmbuchen with eleven nullable inputs and returns only the
        /// procedure's return code; nothing else comes back to the caller. The method passes no
        /// output parameters besides the return code, so any keys the procedure creates are not
        /// visible here.
        /// </summary>
        public int SpPlatzWarenlagerUmbuchen(int? kArtikel, decimal? fAnzahl, int? kWarenlagerPLatzNeu, int? kWarenlagerPlatzAlt, string cKommentar, int? kBuchungsart, int? kBenutzer, int? kLhmNeu, int? kLhmAlt, DateTime? dMhd, string cChargenNr)
        {
            var kArtikelParameter = new SqlParameter
                { ParameterName = "@kArtikel", SqlDbType = System.Data.SqlDbType.Int, Direction = System.Data.ParameterDirection.Input, Value = (object)kArtikel ?? System.DBNull.Value, Precision = 10, Scale = 0};
            if (!kArtikel.HasValue)
            {
                kArtikelParameter.Value = (object)System.DBNull.Value;
            }
            
            // Declared as decimal(28,14), giving 14 digits before the point and 14 after. This is
            // one digit of scale fewer than the fAnzahl parameter of SpPlatzUmbuchenPickposition.
            var fAnzahlParameter = new SqlParameter
                { ParameterName = "@fAnzahl", SqlDbType = System.Data.SqlDbType.Decimal, Direction = System.Data.ParameterDirection.Input, Value = (object)fAnzahl ?? System.DBNull.Value, Precision = 28, Scale = 14};
            if (!fAnzahl.HasValue)
            {
                fAnzahlParameter.Value = (object)System.DBNull.Value;
            }
            
            // The SQL name keeps the capital L of "@kWarenlagerPLatzNeu" to match the placeholder
            // in the EXEC text below; the two strings must stay identical for the value to bind.
            var kWarenlagerPLatzNeuParameter = new SqlParameter
                { ParameterName = "@kWarenlagerPLatzNeu", SqlDbType = System.Data.SqlDbType.Int, Direction = System.Data.ParameterDirection.Input, Value = (object)kWarenlagerPLatzNeu ?? System.DBNull.Value, Precision = 10, Scale = 0};
            if (!kWarenlagerPLatzNeu.HasValue)
            {
                kWarenlagerPLatzNeuParameter.Value = (object)System.DBNull.Value;
            }
            
            var kWarenlagerPlatzAltParameter = new SqlParameter
                { ParameterName = "@kWarenlagerPlatzAlt", SqlDbType = System.Data.SqlDbType.Int, Direction = System.Data.ParameterDirection.Input, Value = (object)kWarenlagerPlatzAlt ?? System.DBNull.Value, Precision = 10, Scale = 0};
            if (!kWarenlagerPlatzAlt.HasValue)
            {
                kWarenlagerPlatzAltParameter.Value = (object)System.DBNull.Value;
            }
            
            var cKommentarParameter = new SqlParameter
                { ParameterName = "@cKommentar", SqlDbType = System.Data.SqlDbType.VarChar, Direction = System.Data.ParameterDirection.Input, Value = (object)cKommentar ?? System.DBNull.Value, Size = 255};
            if (cKommentar != null)
            {
                cKommentarParameter.Value = cKommentar;
            }
            else
            {
                cKommentarParameter.Value = (object)System.DBNull.Value;
            }
            var kBuchungsartParameter = new SqlParameter
                { ParameterName = "@kBuchungsart", SqlDbType = System.Data.SqlDbType.Int, Direction = System.Data.ParameterDirection.Input, Value = (object)kBuchungsart ?? System.DBNull.Value, Precision = 10, Scale = 0};
            if (!kBuchungsart.HasValue)
            {
                kBuchungsartParameter.Value = (object)System.DBNull.Value;
            }
            
            var kBenutzerParameter = new SqlParameter
                { ParameterName = "@kBenutzer", SqlDbType = System.Data.SqlDbType.Int, Direction = System.Data.ParameterDirection.Input, Value = (object)kBenutzer ?? System.DBNull.Value, Precision = 10, Scale = 0};
            if (!kBenutzer.HasValue)
            {
                kBenutzerParameter.Value = (object)System.DBNull.Value;
            }
            
            // The C# argument is kLhmNeu, but the SQL name is "@kLHMNeu" to match the EXEC text;
            // renaming either side alone breaks the binding.
            var kLhmNeuParameter = new SqlParameter
                { ParameterName = "@kLHMNeu", SqlDbType = System.Data.SqlDbType.Int, Direction = System.Data.ParameterDirection.Input, Value = (object)kLhmNeu ?? System.DBNull.Value, Precision = 10, Scale = 0};
            if (!kLhmNeu.HasValue)
            {
                kLhmNeuParameter.Value = (object)System.DBNull.Value;
            }
            
            var kLhmAltParameter = new SqlParameter
                { ParameterName = "@kLHMAlt", SqlDbType = System.Data.SqlDbType.Int, Direction = System.Data.ParameterDirection.Input, Value = (object)kLhmAlt ?? System.DBNull.Value, Precision = 10, Scale = 0};
            if (!kLhmAlt.HasValue)
            {
                kLhmAltParameter.Value = (object)System.DBNull.Value;
            }
            
            // Sent as SQL datetime; a null DateTime? goes as DBNull. The SqlDbType.DateTime type
            // does not carry the full precision of a .NET DateTime, so fractions finer than the
            // datetime type allows are not preserved.
            var dMhdParameter = new SqlParameter
                { ParameterName = "@dMhd", SqlDbType = System.Data.SqlDbType.DateTime, Direction = System.Data.ParameterDirection.Input, Value = (object)dMhd ?? System.DBNull.Value};
            if (!dMhd.HasValue)
            {
                dMhdParameter.Value = (object)System.DBNull.Value;
            }
            
            // The same 255-character varchar shape as the comment parameter; a longer value is cut
            // to 255 characters when sent.
            var cChargenNrParameter = new SqlParameter
                { ParameterName = "@cChargenNr", SqlDbType = System.Data.SqlDbType.VarChar, Direction = System.Data.ParameterDirection.Input, Value = (object)cChargenNr ?? System.DBNull.Value, Size = 255};
            if (cChargenNr != null)
            {
                cChargenNrParameter.Value = cChargenNr;
            }
            else
            {
                cChargenNrParameter.Value = (object)System.DBNull.Value;
            }
            var procResultParameter = new SqlParameter
                { ParameterName = "@procResult", SqlDbType = System.Data.SqlDbType.Int, Direction = System.Data.ParameterDirection.Output};
            
            // The eleven names are listed in the procedure's positional order, which is not the
            // same as alphabetical or grouping order. Inserting a new argument means changing both
            // the method signature and this string in the same position.
            this.Database.ExecuteSqlCommand(@"EXEC @procResult = [dbo].[spPlatzWarenlagerUmbuchen] @kArtikel, @fAnzahl, @kWarenlagerPLatzNeu, @kWarenlagerPlatzAlt, @cKommentar, @kBuchungsart, @kBenutzer, @kLHMNeu, @kLHMAlt, @dMhd, @cChargenNr", kArtikelParameter, fAnzahlParameter, kWarenlagerPLatzNeuParameter, kWarenlagerPlatzAltParameter, cKommentarParameter, kBuchungsartParameter, kBenutzerParameter, kLhmNeuParameter, kLhmAltParameter, dMhdParameter, cChargenNrParameter, procResultParameter);

            
            return (int) procResultParameter.Value;
        }
        
        /// <summary>
        /// Convenience overload for spPlatzWarenlagerUmlagern that discards the return code and
        /// returns only the mapped rows.
        /// </summary>
        public List<SpPlatzWarenlagerUmlagernReturnModel> SpPlatzWarenlagerUmlagern(int? kWarenLagerPlatzStart, int? kWarenLagerPlatzZiel, int? kBenutzer, string cKommentar)
        {
            int procResult;
			return SpPlatzWarenlagerUmlagern(kWarenLagerPlatzStart, kWarenLagerPlatzZiel, kBenutzer, cKommentar, out procResult);
        }
        
        /// <summary>
        /// Same shape as SpPlatzUmlagern: four nullable inputs, rows mapped onto
        /// SpPlatzWarenlagerUmlagernReturnModel, and the return code passed out after all rows are
        /// read.
        /// </summary>
        public List<SpPlatzWarenlagerUmlagernReturnModel> SpPlatzWarenlagerUmlagern(int? kWarenLagerPlatzStart, int? kWarenLagerPlatzZiel, int? kBenutzer, string cKommentar, out int procResult)
        {
            var kWarenLagerPlatzStartParameter = new SqlParameter
                { ParameterName = "@kWarenLagerPlatzStart", SqlDbType = System.Data.SqlDbType.Int, Direction = System.Data.ParameterDirection.Input, Value = (object)kWarenLagerPlatzStart ?? System.DBNull.Value, Precision = 10, Scale = 0};
            if (!kWarenLagerPlatzStart.HasValue)
            {
                kWarenLagerPlatzStartParameter.Value = (object)System.DBNull.Value;
            }
            
            var kWarenLagerPlatzZielParameter = new SqlParameter
                { ParameterName = "@kWarenLagerPlatzZiel", SqlDbType = System.Data.SqlDbType.Int, Direction = System.Data.ParameterDirection.Input, Value = (object)kWarenLagerPlatzZiel ?? System.DBNull.Value, Precision = 10, Scale = 0};
            if (!kWarenLagerPlatzZiel.HasValue)
            {
                kWarenLagerPlatzZielParameter.Value = (object)System.DBNull.Value;
            }
            
            var kBenutzerParameter = new SqlParameter
                { ParameterName = "@kBenutzer", SqlDbType = System.Data.SqlDbType.Int, Direction = System.Data.ParameterDirection.Input, Value = (object)kBenutzer ?? System.DBNull.Value, Precision = 10, Scale = 0};
            if (!kBenutzer.HasValue)
            {
                kBenutzerParameter.Value = (object)System.DBNull.Value;
            }
            
            var cKommentarParameter = new SqlParameter
                { ParameterName = "@cKommentar", SqlDbType = System.Data.SqlDbType.VarChar, Direction = System.Data.ParameterDirection.Input, Value = (object)cKommentar ?? System.DBNull.Value, Size = 255};
            if (cKommentar != null)
            {
                cKommentarParameter.Value = cKommentar;
            }
            else
            {
                cKommentarParameter.Value = (object)System.DBNull.Value;
            }
            var procResultParameter = new SqlParameter
                { ParameterName = "@procResult", SqlDbType = System.Data.SqlDbType.Int, Direction = System.Data.ParameterDirection.Output};
            // ToList must finish before procResult is read on the next line, because the return
            // value only arrives once the result set is exhausted.
            var _ =
          this.Database.SqlQuery<SpPlatzWarenlagerUmlagernReturnModel>("EXEC @procResult = [dbo].[spPlatzWarenlagerUmlagern] @kWarenLagerPlatzStart, @kWarenLagerPlatzZiel, @kBenutzer, @cKommentar", kWarenLagerPlatzStartParameter, kWarenLagerPlatzZielParameter, kBenutzerParameter, cKommentarParameter, procResultParameter).ToList();
            // Throws InvalidCastException if the return value came back as DBNull, even though the
            // rows were already fetched.
            procResult = (int) procResultParameter.Value;
			
            return _;
        }
        
        /// <summary>
        /// Runs spRaiseError with an error number, an XML payload and a bit flag, and returns the
        /// procedure's return code. If the server raises an error during the call,
        /// ExecuteSqlCommand throws SqlException and no return code is delivered.
        /// </summary>
        public int SpRaiseError(int? errorNumber, string errorData, bool? withRollback)
        {
            var errorNumberParameter = new SqlParameter
                { ParameterName = "@ErrorNumber", SqlDbType = System.Data.SqlDbType.Int, Direction = System.Data.ParameterDirection.Input, Value = (object)errorNumber ?? System.DBNull.Value, Precision = 10, Scale = 0};
            if (!errorNumber.HasValue)
            {
                errorNumberParameter.Value = (object)System.DBNull.Value;
            }
            
            // Typed as SQL xml, so the server parses the string as XML when it binds the value;
            // text that is not well-formed XML makes the call fail instead of arriving as raw
            // text.
            var errorDataParameter = new SqlParameter
                { ParameterName = "@ErrorData", SqlDbType = System.Data.SqlDbType.Xml, Direction = System.Data.ParameterDirection.Input, Value = (object)errorData ?? System.DBNull.Value};
            if (errorData != null)
            {
                errorDataParameter.Value = errorData;
            }
            else
            {
                errorDataParameter.Value = (object)System.DBNull.Value;
            }
            // A bool? maps to SQL bit: true becomes 1, false becomes 0, and null becomes DBNull,
            // which is SQL NULL rather than 0.
            var withRollbackParameter = new SqlParameter
                { ParameterName = "@WithRollback", SqlDbType = System.Data.SqlDbType.Bit, Direction = System.Data.ParameterDirection.Input, Value = (object)withRollback ?? System.DBNull.Value};
            if (!withRollback.HasValue)
            {
                withRollbackParameter.Value = (object)System.DBNull.Value;
            }
            var procResultParameter = new SqlParameter
                { ParameterName = "@procResult", SqlDbType = System.Data.SqlDbType.Int, Direction = System.Data.ParameterDirection.Output};
            
            // Three positional arguments plus the captured return code; the order must follow the
            // procedure's declaration.
            this.Database.ExecuteSqlCommand(@"EXEC @procResult = [dbo].[spRaiseError] @ErrorNumber, @ErrorData, @WithRollback", errorNumberParameter, errorDataParameter, withRollbackParameter, procResultParameter);

            
            return (int) procResultParameter.Value;
        }
        
        /// <summary>
        /// Runs spRefreshLaufendeNummern, which takes no arguments, and returns its return code.
        /// </summary>
        public int SpRefreshLaufendeNummern()
        {
            
            var procResultParameter = new SqlParameter
                { ParameterName = "@procResult", SqlDbType = System.Data.SqlDbType.Int, Direction = System.Data.ParameterDirection.Output};
            
            // With no arguments, the only parameter is the return-code capture; the trailing space
            // after the procedure name has no effect on execution.
            this.Database.ExecuteSqlCommand(@"EXEC @procResult = [dbo].[spRefreshLaufendeNummern] ", procResultParameter);

            
            return (int) procResultParameter.Value;
        }
        
        /// <summary>
        /// Runs spRefreshOrderSorting for one order key and returns its return code; a null key is
        /// sent as SQL NULL, and the procedure decides what that means.
        /// </summary>
        public int SpRefreshOrderSorting(int? kBestellung)
        {
            var kBestellungParameter = new SqlParameter
                { ParameterName = "@kBestellung", SqlDbType = System.Data.SqlDbType.Int, Direction = System.Data.ParameterDirection.Input, Value = (object)kBestellung ?? System.DBNull.Value, Precision = 10, Scale = 0};
            if (!kBestellung.HasValue)
            {
                kBestellungParameter.Value = (object)System.DBNull.Value;
            }
            var procResultParameter = new SqlParameter
                { ParameterName = "@procResult", SqlDbType = System.Data.SqlDbType.Int, Direction = System.Data.ParameterDirection.Output};
            
            this.Database.ExecuteSqlCommand(@"EXEC @procResult = [dbo].[spRefreshOrderSorting] @kBestellung", kBestellungParameter, procResultParameter);

            
            return (int) procResultParameter.Value;
        }
        
        /// <summary>
        /// Runs spReservierungAktualisieren with an XML document of positions and a one-byte flag,
        /// and returns the procedure's return code.
        /// </summary>
        public int SpReservierungAktualisieren(string xPositionen, byte? firstCall)
        {
            // Sent as SQL xml, so the string must be well-formed XML for the call to bind; null
            // goes as SQL NULL.
            var xPositionenParameter = new SqlParameter
                { ParameterName = "@xPositionen", SqlDbType = System.Data.SqlDbType.Xml, Direction = System.Data.ParameterDirection.Input, Value = (object)xPositionen ?? System.DBNull.Value};
            if (xPositionen != null)
            {
                xPositionenParameter.Value = xPositionen;
            }
            else
            {
                xPositionenParameter.Value = (object)System.DBNull.Value;
            }
            // A byte? maps to SQL tinyint, which holds 0 to 255; precision 3 reflects those three
            // decimal digits.
            var firstCallParameter = new SqlParameter
                { ParameterName = "@firstCall", SqlDbType = System.Data.SqlDbType.TinyInt, Direction = System.Data.ParameterDirection.Input, Value = (object)firstCall ?? System.DBNull.Value, Precision = 3, Scale = 0};
            if (!firstCall.HasValue)
            {
                firstCallParameter.Value = (object)System.DBNull.Value;
            }
            var procResultParameter = new SqlParameter
                { ParameterName = "@procResult", SqlDbType = System.Data.SqlDbType.Int, Direction = System.Data.ParameterDirection.Output};
            
            this.Database.ExecuteSqlCommand(@"EXEC @procResult = [dbo].[spReservierungAktualisieren] @xPositionen, @firstCall", xPositionenParameter, firstCallParameter, procResultParameter);

            
            return (int) procResultParameter.Value;
        }
        
        /// <summary>
        /// Runs spReservierungenInitialisieren with an order key and an item key, either of which
        /// may be null, and returns the return code.
        /// </summary>
        public int SpReservierungenInitialisieren(int? kBestellung, int? kArtikel)
        {
            var kBestellungParameter = new SqlParameter
                { ParameterName = "@kBestellung", SqlDbType = System.Data.SqlDbType.Int, Direction = System.Data.ParameterDirection.Input, Value = (object)kBestellung ?? System.DBNull.Value, Precision = 10, Scale = 0};
            if (!kBestellung.HasValue)
            {
                kBestellungParameter.Value = (object)System.DBNull.Value;
            }
            
            var kArtikelParameter = new SqlParameter
                { ParameterName = "@kArtikel", SqlDbType = System.Data.SqlDbType.Int, Direction = System.Data.ParameterDirection.Input, Value = (object)kArtikel ?? System.DBNull.Value, Precision = 10, Scale = 0};
            if (!kArtikel.HasValue)
            {
                kArtikelParameter.Value = (object)System.DBNull.Value;
            }
            var procResultParameter = new SqlParameter
                { ParameterName = "@procResult", SqlDbType = System.Data.SqlDbType.Int, Direction = System.Data.ParameterDirection.Output};
            
            this.Database.ExecuteSqlCommand(@"EXEC @procResult = [dbo].[spReservierungenInitialisieren] @kBestellung, @kArtikel", kBestellungParameter, kArtikelParameter, procResultParameter);

            
            return (int) procResultParameter.Value;
        }
        
        /// <summary>
        /// Runs spSetSteuerCache, which takes no arguments, and returns its return code.
        /// </summary>
        public int SpSetSteuerCache()
        {
            
            var procResultParameter = new SqlParameter
                { ParameterName = "@procResult", SqlDbType = System.Data.SqlDbType.Int, Direction = System.Data.ParameterDirection.Output};
            
            this.Database.ExecuteSqlCommand(@"EXEC @procResult = [dbo].[spSetSteuerCache] ", procResultParameter);

            
            return (int) procResultParameter.Value;
        }
        
        /// <summary>
        /// Runs spShopWurzelKategoriesetzen for one shop key and one category key and returns the
        /// return code.
        /// </summary>
        public int SpShopWurzelKategoriesetzen(int? kShop, int? kWurzelkategorie)
        {
            var kShopParameter = new SqlParameter
                { ParameterName = "@kShop", SqlDbType = System.Data.SqlDbType.Int, Direction = System.Data.ParameterDirection.Input, Value = (object)kShop ?? System.DBNull.Value, Precision = 10, Scale = 0};
            if (!kShop.HasValue)
            {
                kShopParameter.Value = (object)System.DBNull.Value;
            }
            
            var kWurzelkategorieParameter = new SqlParameter
                { ParameterName = "@kWurzelkategorie", SqlDbType = System.Data.SqlDbType.Int, Direction = System.Data.ParameterDirection.Input, Value = (object)kWurzelkategorie ?? System.DBNull.Value, Precision = 10, Scale = 0};
            if (!kWurzelkategorie.HasValue)
            {
                kWurzelkategorieParameter.Value = (object)System.DBNull.Value;
            }
            var procResultParameter = new SqlParameter
                { ParameterName = "@procResult", SqlDbType = System.Data.SqlDbType.Int, Direction = System.Data.ParameterDirection.Output};
            
            this.Database.ExecuteSqlCommand(@"EXEC @procResult = [dbo].[spShopWurzelKategoriesetzen] @kShop, @kWurzelkategorie", kShopParameter, kWurzelkategorieParameter, procResultParameter);

            
            return (int) procResultParameter.Value;
        }
        
        /// <summary>
        /// Runs spShopWurzelKategoriesetzenAlle, which takes no arguments, and returns its return
        /// code.
        /// </summary>
        public int SpShopWurzelKategoriesetzenAlle()
        {
            
            var procResultParameter = new SqlParameter
                { ParameterName = "@procResult", SqlDbType = System.Data.SqlDbType.Int, Direction = System.Data.ParameterDirection.Output};
            
            this.Database.ExecuteSqlCommand(@"EXEC @procResult = [dbo].[spShopWurzelKategoriesetzenAlle] ", procResultParameter);

            
            return (int) procResultParameter.Value;
        }
        
        /// <summary>
        /// Convenience overload for spSplitAuftragByMenge that discards the return code and returns
        /// only the rows.
        /// </summary>
        public List<SpSplitAuftragByMengeReturnModel> SpSplitAuftragByMenge(int? kBestellung, int? kBenutzer, int? kLhm)
        {
            int procResult;
			return SpSplitAuftragByMenge(kBestellung, kBenutzer, kLhm, out procResult);
        }
        
        /// <summary>
        /// Runs spSplitAuftragByMenge with three nullable keys, maps the rows onto
        /// SpSplitAuftragByMengeReturnModel, and returns the code through procResult once all rows
        /// are read.
        /// </summary>
        public List<SpSplitAuftragByMengeReturnModel> SpSplitAuftragByMenge(int? kBestellung, int? kBenutzer, int? kLhm, out int procResult)
        {
            var kBestellungParameter = new SqlParameter
                { ParameterName = "@kBestellung", SqlDbType = System.Data.SqlDbType.Int, Direction = System.Data.ParameterDirection.Input, Value = (object)kBestellung ?? System.DBNull.Value, Precision = 10, Scale = 0};
            if (!kBestellung.HasValue)
            {
                kBestellungParameter.Value = (object)System.DBNull.Value;
            }
            
            var kBenutzerParameter = new SqlParameter
                { ParameterName = "@kBenutzer", SqlDbType = System.Data.SqlDbType.Int, Direction = System.Data.ParameterDirection.Input, Value = (object)kBenutzer ?? System.DBNull.Value, Precision = 10, Scale = 0};
            if (!kBenutzer.HasValue)
            {
                kBenutzerParameter.Value = (object)System.DBNull.Value;
            }
            
            // The SQL name is "@kLhm" here, while the pick-position wrapper above uses "@kLHM";
            // each must match the spelling in its own EXEC string.
            var kLhmParameter = new SqlParameter
                { ParameterName = "@kLhm", SqlDbType = System.Data.SqlDbType.Int, Direction = System.Data.ParameterDirection.Input, Value = (object)kLhm ?? System.DBNull.Value, Precision = 10, Scale = 0};
            if (!kLhm.HasValue)
            {
                kLhmParameter.Value = (object)System.DBNull.Value;
            }
            var procResultParameter = new SqlParameter
                { ParameterName = "@procResult", SqlDbType = System.Data.SqlDbType.Int, Direction = System.Data.ParameterDirection.Output};
            // As with the other row-returning wrappers, ToList drains the result set so that the
            // output parameter is set before it is read below.
            var _ =
          this.Database.SqlQuery<SpSplitAuftragByMengeReturnModel>("EXEC @procResult = [dbo].[spSplitAuftragByMenge] @kBestellung, @kBenutzer, @kLhm", kBestellungParameter, kBenutzerParameter, kLhmParameter, procResultParameter).ToList();
            // Reads the return code only after the list is complete; a DBNull here throws
            // InvalidCastException.
            procResult = (int) procResultParameter.Value;
			
            return _;
        }
        
        /// <summary>
        /// Convenience overload for spSplitAuftragByPickliste that passes its three keys to the
        /// overload taking an out procResult and returns only that overload's rows, dropping the
        /// return code.
        /// </summary>
        public List<SpSplitAuftragByPicklisteReturnModel> SpSplitAuftragByPickliste(int? kBestellung, int? kBenutzer, int? kPickliste)
        {
            int procResult;
			return SpSplitAuftragByPickliste(kBestellung, kBenutzer, kPickliste, out procResult);
        }
    }
}
