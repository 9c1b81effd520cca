/*
 * Wraps SQL Server stored procedures as methods on the Entity Framework context, so callers pass
 * plain .NET values and get back the procedure's integer return status. Every method that builds
 * parameters creates one SqlParameter per argument, maps null or a missing nullable value to
 * DBNull.Value, and adds an output @procResult filled by the `EXEC @procResult = ...` form. Most
 * methods run the command through Database.ExecuteSqlCommand and return only that status. The
 * DBA_SpBlitz pair instead uses Database.SqlQuery to turn the result rows into
 * DBA_SpBlitzReturnModel objects, then reads output parameters once the rows are fully consumed.
 * Methods share only the context's Database connection and need no call order among themselves.
 */
namespace Torlenex.JTLWawi.JtlWawi1_0.Storage
{
    using System;
    using System.Data.Entity;
    using System.Data.Entity.Infrastructure;
    using System.Linq;
    using System.Data.Entity.Core.Objects;
    using System.Data;
    using System.Data.SqlClient;
    using System.Collections.Generic;
    using System.Data.Entity.Core.Common.CommandTrees;
    using Torlenex.JTLWawi.JtlWawi1_0.Entities;
    using SharedJtlWawiDb1_0.Ef;


    public partial class JtlWawiDbContext : DbContext, IJtlWawiDbContext
    {
        /// <summary>
        /// Calls [Auslieferung].[spReserviereBestellpositionen] with three XML documents and three
        /// optional integers, returning the procedure's return status. The XML strings are
        /// forwarded as they are; parsing them happens on the server when the command runs. A null
        /// string or an empty nullable is sent as an explicit SQL NULL rather than being left out,
        /// so the procedure's own parameter defaults do not apply to it.
        /// </summary>
        public int Auslieferung_SpReserviereBestellpositionen(string bestellpositionen, string laeger, string warenlagereingaenge, int? nOptions, int? kBenutzer, int? kSessionId)
        {
            // Typed as Xml so the server receives the text as an xml value. The `??
            // (object)DBNull.Value` is needed because SqlClient sends SQL NULL only for
            // DBNull.Value; a plain null Value would leave the parameter without a value.
            var bestellpositionenParameter = new SqlParameter
            {
                ParameterName = "@Bestellpositionen",
                SqlDbType = System.Data.SqlDbType.Xml,
                Direction = System.Data.ParameterDirection.Input,
                Value = bestellpositionen ?? (object)DBNull.Value
            };
            // Second XML input, built the same way; null becomes SQL NULL.
            var laegerParameter = new SqlParameter
            {
                ParameterName = "@Laeger",
                SqlDbType = System.Data.SqlDbType.Xml,
                Direction = System.Data.ParameterDirection.Input,
                Value = laeger ?? (object)DBNull.Value
            };
            // Third XML input; the order of the three XML parameters in the EXEC text must match
            // the procedure's declared order.
            var warenlagereingaengeParameter = new SqlParameter
            {
                ParameterName = "@Warenlagereingaenge",
                SqlDbType = System.Data.SqlDbType.Xml,
                Direction = System.Data.ParameterDirection.Input,
                Value = warenlagereingaenge ?? (object)DBNull.Value
            };
            // The conditional needs the object cast because int? and DBNull share no common type.
            // With a value, boxing the int? yields a plain boxed int: nOptions = 3 sends 3, and a
            // null nOptions sends NULL.
            var nOptionsParameter = new SqlParameter
            {
                ParameterName = "@nOptions",
                SqlDbType = System.Data.SqlDbType.Int,
                Direction = System.Data.ParameterDirection.Input,
                Value = nOptions.HasValue ? nOptions : (object)DBNull.Value,
                Precision = 10,
                Scale = 0
            };
            // Optional integer passed through to the procedure; an empty value arrives as NULL.
            var kBenutzerParameter = new SqlParameter
            {
                ParameterName = "@kBenutzer",
                SqlDbType = System.Data.SqlDbType.Int,
                Direction = System.Data.ParameterDirection.Input,
                Value = kBenutzer.HasValue ? kBenutzer : (object)DBNull.Value,
                Precision = 10,
                Scale = 0
            };
            // Optional integer, mapped exactly like @kBenutzer.
            var kSessionIdParameter = new SqlParameter
            {
                ParameterName = "@kSessionId",
                SqlDbType = System.Data.SqlDbType.Int,
                Direction = System.Data.ParameterDirection.Input,
                Value = kSessionId.HasValue ? kSessionId : (object)DBNull.Value,
                Precision = 10,
                Scale = 0
            };
            // Output-only parameter that receives the procedure's return status; it holds no Value
            // until the command has run.
            var procResultParameter = new SqlParameter
            {
                ParameterName = "@procResult",
                SqlDbType = System.Data.SqlDbType.Int,
                Direction = System.Data.ParameterDirection.Output
            };
            
            // The @names in the command text bind the SqlParameter objects, but EXEC hands the
            // values to the procedure by position, so this list must follow the procedure's
            // declared parameter order. The rows-affected count returned by ExecuteSqlCommand is
            // discarded.
            this.Database.ExecuteSqlCommand("EXEC @procResult = [Auslieferung].[spReserviereBestellpositionen] @Bestellpositionen, @Laeger, @Warenlagereingaenge, @nOptions, @kBenutzer, @kSessionId", bestellpositionenParameter, laegerParameter, warenlagereingaengeParameter, nOptionsParameter, kBenutzerParameter, kSessionIdParameter, procResultParameter);
            // SQL Server always supplies an int return status, which is 0 when the procedure ends
            // without an explicit RETURN value, so the cast reads it directly. An error raised by
            // the procedure surfaces as an exception from the previous line, and this line is then
            // never reached.
            return (int)procResultParameter.Value;
        }
        
        public int Auslieferung_SpReserviereBestellungen(string bestellungen, string laeger, string warenlagereingaenge, int? nOptions, int? kBenutzer, int? kSessionId)
        {
            // XML input; a null string reaches the procedure as SQL NULL.
            var bestellungenParameter = new SqlParameter
            {
                ParameterName = "@Bestellungen",
                SqlDbType = System.Data.SqlDbType.Xml,
                Direction = System.Data.ParameterDirection.Input,
                Value = bestellungen ?? (object)DBNull.Value
            };
            // XML input shared in meaning with the Bestellpositionen variant; null becomes SQL
            // NULL.
            var laegerParameter = new SqlParameter
            {
                ParameterName = "@Laeger",
                SqlDbType = System.Data.SqlDbType.Xml,
                Direction = System.Data.ParameterDirection.Input,
                Value = laeger ?? (object)DBNull.Value
            };
            // XML input; null becomes SQL NULL.
            var warenlagereingaengeParameter = new SqlParameter
            {
                ParameterName = "@Warenlagereingaenge",
                SqlDbType = System.Data.SqlDbType.Xml,
                Direction = System.Data.ParameterDirection.Input,
                Value = warenlagereingaenge ?? (object)DBNull.Value
            };
            // Boxes the int? only when it has a value, so 5 is sent as 5 and an empty value as
            // NULL.
            var nOptionsParameter = new SqlParameter
            {
                ParameterName = "@nOptions",
                SqlDbType = System.Data.SqlDbType.Int,
                Direction = System.Data.ParameterDirection.Input,
                Value = nOptions.HasValue ? nOptions : (object)DBNull.Value,
                Precision = 10,
                Scale = 0
            };
            // Optional integer; an empty value is sent as NULL.
            var kBenutzerParameter = new SqlParameter
            {
                ParameterName = "@kBenutzer",
                SqlDbType = System.Data.SqlDbType.Int,
                Direction = System.Data.ParameterDirection.Input,
                Value = kBenutzer.HasValue ? kBenutzer : (object)DBNull.Value,
                Precision = 10,
                Scale = 0
            };
            // Optional integer; an empty value is sent as NULL.
            var kSessionIdParameter = new SqlParameter
            {
                ParameterName = "@kSessionId",
                SqlDbType = System.Data.SqlDbType.Int,
                Direction = System.Data.ParameterDirection.Input,
                Value = kSessionId.HasValue ? kSessionId : (object)DBNull.Value,
                Precision = 10,
                Scale = 0
            };
            // Receives the return status that the next statement captures with `EXEC @procResult
            // =`.
            var procResultParameter = new SqlParameter
            {
                ParameterName = "@procResult",
                SqlDbType = System.Data.SqlDbType.Int,
                Direction = System.Data.ParameterDirection.Output
            };
            
            // Arguments are positional on the server side, so their order here has to match
            // [Auslieferung].[spReserviereBestellungen]'s parameter list.
            this.Database.ExecuteSqlCommand("EXEC @procResult = [Auslieferung].[spReserviereBestellungen] @Bestellungen, @Laeger, @Warenlagereingaenge, @nOptions, @kBenutzer, @kSessionId", bestellungenParameter, laegerParameter, warenlagereingaengeParameter, nOptionsParameter, kBenutzerParameter, kSessionIdParameter, procResultParameter);
            // Reads the return status after execution; SQL Server always fills it with an int.
            return (int)procResultParameter.Value;
        }
        
        /// <summary>
        /// Calls [Auslieferung].[spReserviereSeriennummern] with two XML documents and returns its
        /// status code; either argument may be null and is then sent as SQL NULL.
        /// </summary>
        public int Auslieferung_SpReserviereSeriennummern(string picklistePos, string seriennummern)
        {
            // XML input bound to @PicklistePos; the text is parsed on the server.
            var picklistePosParameter = new SqlParameter
            {
                ParameterName = "@PicklistePos",
                SqlDbType = System.Data.SqlDbType.Xml,
                Direction = System.Data.ParameterDirection.Input,
                Value = picklistePos ?? (object)DBNull.Value
            };
            // XML input bound to @Seriennummern; the text is parsed on the server.
            var seriennummernParameter = new SqlParameter
            {
                ParameterName = "@Seriennummern",
                SqlDbType = System.Data.SqlDbType.Xml,
                Direction = System.Data.ParameterDirection.Input,
                Value = seriennummern ?? (object)DBNull.Value
            };
            // Return-status output; its Value is only meaningful after the command has executed.
            var procResultParameter = new SqlParameter
            {
                ParameterName = "@procResult",
                SqlDbType = System.Data.SqlDbType.Int,
                Direction = System.Data.ParameterDirection.Output
            };
            
            // @PicklistePos comes first and @Seriennummern second, matching the positional EXEC
            // call.
            this.Database.ExecuteSqlCommand("EXEC @procResult = [Auslieferung].[spReserviereSeriennummern] @PicklistePos, @Seriennummern", picklistePosParameter, seriennummernParameter, procResultParameter);
            return (int)procResultParameter.Value;
        }
        
        /// <summary>
        /// Runs [Bestand].[spInventurBuchen] with one optional integer and returns the procedure's
        /// status code.
        /// </summary>
        public int Bestand_SpInventurBuchen(int? kBenutzer)
        {
            // An empty kBenutzer is sent as NULL rather than omitted, so any default declared on
            // the procedure does not take effect.
            var kBenutzerParameter = new SqlParameter
            {
                ParameterName = "@kBenutzer",
                SqlDbType = System.Data.SqlDbType.Int,
                Direction = System.Data.ParameterDirection.Input,
                Value = kBenutzer.HasValue ? kBenutzer : (object)DBNull.Value,
                Precision = 10,
                Scale = 0
            };
            // Captures the return status of [Bestand].[spInventurBuchen].
            var procResultParameter = new SqlParameter
            {
                ParameterName = "@procResult",
                SqlDbType = System.Data.SqlDbType.Int,
                Direction = System.Data.ParameterDirection.Output
            };
            
            // ExecuteSqlCommand's affected-row count is ignored; the method's result comes only
            // from @procResult.
            this.Database.ExecuteSqlCommand("EXEC @procResult = [Bestand].[spInventurBuchen] @kBenutzer", kBenutzerParameter, procResultParameter);
            return (int)procResultParameter.Value;
        }
        
        /// <summary>
        /// Runs [Bestand].[spUpdateLagerbestandGesamt] with a table-valued argument and an optional
        /// bit flag, returning the status code.
        /// </summary>
        public int Bestand_SpUpdateLagerbestandGesamt(IUserDefinedTableType artikel, bool? debug)
        {
            // A Structured parameter needs TypeName to name the server's table type, here
            // dbo.TYPE_spUpdateLagerbestand. The object passed must be one SqlClient accepts for a
            // structured value, such as a DataTable, a DbDataReader or an IEnumerable of
            // SqlDataRecord, with columns lining up with that table type in order.
            var artikelParameter = new SqlParameter
            {
                ParameterName = "@Artikel",
                SqlDbType = System.Data.SqlDbType.Structured,
                Direction = System.Data.ParameterDirection.Input,
                Value = artikel ?? (object)DBNull.Value,
                TypeName = "dbo.TYPE_spUpdateLagerbestand"
            };
            // Bit mapping: true is sent as 1, false as 0, and an empty value as NULL.
            var debugParameter = new SqlParameter
            {
                ParameterName = "@Debug",
                SqlDbType = System.Data.SqlDbType.Bit,
                Direction = System.Data.ParameterDirection.Input,
                Value = debug.HasValue ? debug : (object)DBNull.Value
            };
            // Return-status output for the stock-update call.
            var procResultParameter = new SqlParameter
            {
                ParameterName = "@procResult",
                SqlDbType = System.Data.SqlDbType.Int,
                Direction = System.Data.ParameterDirection.Output
            };
            
            // @Artikel must come before @Debug to match the procedure's positional parameters.
            this.Database.ExecuteSqlCommand("EXEC @procResult = [Bestand].[spUpdateLagerbestandGesamt] @Artikel, @Debug", artikelParameter, debugParameter, procResultParameter);
            return (int)procResultParameter.Value;
        }
        
        /// <summary>
        /// Calls [CustomWorkflows].[_CheckAction] with one name and returns the procedure's status
        /// code. How that code is meant to be read is decided by the procedure, not here.
        /// </summary>
        public int CustomWorkflows_CheckAction(string actionName)
        {
            // VarChar sends non-Unicode text, so characters outside the server's code page may not
            // arrive intact. Size 128 caps the value SqlClient sends, so a 200-character name
            // would reach the server as its first 128 characters.
            var actionNameParameter = new SqlParameter
            {
                ParameterName = "@actionName",
                SqlDbType = System.Data.SqlDbType.VarChar,
                Direction = System.Data.ParameterDirection.Input,
                Value = actionName ?? (object)DBNull.Value,
                Size = 128
            };
            // Return-status output for the action check.
            var procResultParameter = new SqlParameter
            {
                ParameterName = "@procResult",
                SqlDbType = System.Data.SqlDbType.Int,
                Direction = System.Data.ParameterDirection.Output
            };
            
            // The procedure name starts with an underscore and is bracketed as it stands in the
            // schema.
            this.Database.ExecuteSqlCommand("EXEC @procResult = [CustomWorkflows].[_CheckAction] @actionName", actionNameParameter, procResultParameter);
            return (int)procResultParameter.Value;
        }
        
        /// <summary>
        /// Calls [CustomWorkflows].[_SetActionDisplayName] with two strings and returns its status
        /// code; either string may be null and is then sent as SQL NULL.
        /// </summary>
        public int CustomWorkflows_SetActionDisplayName(string actionName, string displayName)
        {
            // Non-Unicode input capped at 128 characters by Size.
            var actionNameParameter = new SqlParameter
            {
                ParameterName = "@actionName",
                SqlDbType = System.Data.SqlDbType.VarChar,
                Direction = System.Data.ParameterDirection.Input,
                Value = actionName ?? (object)DBNull.Value,
                Size = 128
            };
            // Also VarChar(128); longer display names are cut to 128 characters before they are
            // sent.
            var displayNameParameter = new SqlParameter
            {
                ParameterName = "@displayName",
                SqlDbType = System.Data.SqlDbType.VarChar,
                Direction = System.Data.ParameterDirection.Input,
                Value = displayName ?? (object)DBNull.Value,
                Size = 128
            };
            // Return-status output for the display-name update.
            var procResultParameter = new SqlParameter
            {
                ParameterName = "@procResult",
                SqlDbType = System.Data.SqlDbType.Int,
                Direction = System.Data.ParameterDirection.Output
            };
            
            // @actionName precedes @displayName, matching the procedure's positional order.
            this.Database.ExecuteSqlCommand("EXEC @procResult = [CustomWorkflows].[_SetActionDisplayName] @actionName, @displayName", actionNameParameter, displayNameParameter, procResultParameter);
            return (int)procResultParameter.Value;
        }
        
        /// <summary>
        /// Calls [CustomWorkflows].[_SetActionParameterDisplayName] and returns its status code. It
        /// mirrors _SetActionDisplayName, but the first argument names a parameter rather than an
        /// action.
        /// </summary>
        public int CustomWorkflows_SetActionParameterDisplayName(string parameterName, string displayName)
        {
            // VarChar(128) input; null becomes SQL NULL, and longer text is cut at 128 characters.
            var parameterNameParameter = new SqlParameter
            {
                ParameterName = "@parameterName",
                SqlDbType = System.Data.SqlDbType.VarChar,
                Direction = System.Data.ParameterDirection.Input,
                Value = parameterName ?? (object)DBNull.Value,
                Size = 128
            };
            // VarChar(128) display name, treated like the one in
            // CustomWorkflows_SetActionDisplayName.
            var displayNameParameter = new SqlParameter
            {
                ParameterName = "@displayName",
                SqlDbType = System.Data.SqlDbType.VarChar,
                Direction = System.Data.ParameterDirection.Input,
                Value = displayName ?? (object)DBNull.Value,
                Size = 128
            };
            // Return-status output for the parameter display-name update.
            var procResultParameter = new SqlParameter
            {
                ParameterName = "@procResult",
                SqlDbType = System.Data.SqlDbType.Int,
                Direction = System.Data.ParameterDirection.Output
            };
            
            // Positional call with @parameterName first and @displayName second.
            this.Database.ExecuteSqlCommand("EXEC @procResult = [CustomWorkflows].[_SetActionParameterDisplayName] @parameterName, @displayName", parameterNameParameter, displayNameParameter, procResultParameter);
            // Hands back the status code reported by the procedure.
            return (int)procResultParameter.Value;
        }
        
        /// <summary>
        /// Convenience overload that forwards every argument to the full overload and discards the
        /// return status through `out var _`. version and versionDate are still filled, and the
        /// rows are returned unchanged.
        /// </summary>
        public List<Torlenex.JTLWawi.JtlWawi1_0.Entities.DBA_SpBlitzReturnModel> DBA_SpBlitz(byte? help, byte? checkUserDatabaseObjects, byte? checkProcedureCache, string outputType, byte? outputProcedureCache, string checkProcedureCacheFilter, byte? checkServerInfo, string skipChecksServer, string skipChecksDatabase, string skipChecksSchema, string skipChecksTable, int? ignorePrioritiesBelow, int? ignorePrioritiesAbove, string outputServerName, string outputDatabaseName, string outputSchemaName, string outputTableName, byte? outputXmLasNvarchar, string emailRecipients, string emailProfile, byte? summaryMode, byte? bringThePain, string usualDbOwner, byte? skipBlockingChecks, byte? debug, out string version, out DateTime? versionDate, bool? versionCheckMode)
        {
            return DBA_SpBlitz(help, checkUserDatabaseObjects, checkProcedureCache, outputType, outputProcedureCache, checkProcedureCacheFilter, checkServerInfo, skipChecksServer, skipChecksDatabase, skipChecksSchema, skipChecksTable, ignorePrioritiesBelow, ignorePrioritiesAbove, outputServerName, outputDatabaseName, outputSchemaName, outputTableName, outputXmLasNvarchar, emailRecipients, emailProfile, summaryMode, bringThePain, usualDbOwner, skipBlockingChecks, debug, out version, out versionDate, versionCheckMode, out var _);
        }

        /// <summary>
        /// Runs [DBA].[sp_Blitz] with optional settings, returns its result rows as
        /// DBA_SpBlitzReturnModel objects, and passes back two output values plus the return status
        /// through out parameters. Each nullable argument left empty is sent as an explicit NULL.
        /// </summary>
        public List<Torlenex.JTLWawi.JtlWawi1_0.Entities.DBA_SpBlitzReturnModel> DBA_SpBlitz(byte? help, byte? checkUserDatabaseObjects, byte? checkProcedureCache, string outputType, byte? outputProcedureCache, string checkProcedureCacheFilter, byte? checkServerInfo, string skipChecksServer, string skipChecksDatabase, string skipChecksSchema, string skipChecksTable, int? ignorePrioritiesBelow, int? ignorePrioritiesAbove, string outputServerName, string outputDatabaseName, string outputSchemaName, string outputTableName, byte? outputXmLasNvarchar, string emailRecipients, string emailProfile, byte? summaryMode, byte? bringThePain, string usualDbOwner, byte? skipBlockingChecks, byte? debug, out string version, out DateTime? versionDate, bool? versionCheckMode, out int procResult)
        {
            // TinyInt flag: help.Value boxes a byte, so 1 is sent as 1, and an empty value is sent
            // as NULL. The byte type already limits values to 0 through 255.
            var helpParameter = new SqlParameter
            {
                ParameterName = "@Help",
                SqlDbType = System.Data.SqlDbType.TinyInt,
                Direction = System.Data.ParameterDirection.Input,
                Value = help.HasValue ? help.Value : (object)DBNull.Value,
                Precision = 3,
                Scale = 0
            };
            // TinyInt flag mapped like @Help.
            var checkUserDatabaseObjectsParameter = new SqlParameter
            {
                ParameterName = "@CheckUserDatabaseObjects",
                SqlDbType = System.Data.SqlDbType.TinyInt,
                Direction = System.Data.ParameterDirection.Input,
                Value = checkUserDatabaseObjects.HasValue ? checkUserDatabaseObjects.Value : (object)DBNull.Value,
                Precision = 3,
                Scale = 0
            };
            // TinyInt flag mapped like @Help.
            var checkProcedureCacheParameter = new SqlParameter
            {
                ParameterName = "@CheckProcedureCache",
                SqlDbType = System.Data.SqlDbType.TinyInt,
                Direction = System.Data.ParameterDirection.Input,
                Value = checkProcedureCache.HasValue ? checkProcedureCache.Value : (object)DBNull.Value,
                Precision = 3,
                Scale = 0
            };
            // VarChar with Size 20, so longer output-type text is cut at 20 characters before it
            // is sent.
            var outputTypeParameter = new SqlParameter
            {
                ParameterName = "@OutputType",
                SqlDbType = System.Data.SqlDbType.VarChar,
                Direction = System.Data.ParameterDirection.Input,
                Value = outputType ?? (object)DBNull.Value,
                Size = 20
            };
            // TinyInt flag; an empty value is sent as NULL.
            var outputProcedureCacheParameter = new SqlParameter
            {
                ParameterName = "@OutputProcedureCache",
                SqlDbType = System.Data.SqlDbType.TinyInt,
                Direction = System.Data.ParameterDirection.Input,
                Value = outputProcedureCache.HasValue ? outputProcedureCache.Value : (object)DBNull.Value,
                Precision = 3,
                Scale = 0
            };
            // VarChar limited to 10 characters by Size; null becomes SQL NULL.
            var checkProcedureCacheFilterParameter = new SqlParameter
            {
                ParameterName = "@CheckProcedureCacheFilter",
                SqlDbType = System.Data.SqlDbType.VarChar,
                Direction = System.Data.ParameterDirection.Input,
                Value = checkProcedureCacheFilter ?? (object)DBNull.Value,
                Size = 10
            };
            // TinyInt flag; an empty value is sent as NULL.
            var checkServerInfoParameter = new SqlParameter
            {
                ParameterName = "@CheckServerInfo",
                SqlDbType = System.Data.SqlDbType.TinyInt,
                Direction = System.Data.ParameterDirection.Input,
                Value = checkServerInfo.HasValue ? checkServerInfo.Value : (object)DBNull.Value,
                Precision = 3,
                Scale = 0
            };
            // NVarChar keeps Unicode text intact; Size 256 caps its length.
            var skipChecksServerParameter = new SqlParameter
            {
                ParameterName = "@SkipChecksServer",
                SqlDbType = System.Data.SqlDbType.NVarChar,
                Direction = System.Data.ParameterDirection.Input,
                Value = skipChecksServer ?? (object)DBNull.Value,
                Size = 256
            };
            // NVarChar(256) name list or name; null becomes SQL NULL.
            var skipChecksDatabaseParameter = new SqlParameter
            {
                ParameterName = "@SkipChecksDatabase",
                SqlDbType = System.Data.SqlDbType.NVarChar,
                Direction = System.Data.ParameterDirection.Input,
                Value = skipChecksDatabase ?? (object)DBNull.Value,
                Size = 256
            };
            // NVarChar(256) input, mapped like @SkipChecksServer.
            var skipChecksSchemaParameter = new SqlParameter
            {
                ParameterName = "@SkipChecksSchema",
                SqlDbType = System.Data.SqlDbType.NVarChar,
                Direction = System.Data.ParameterDirection.Input,
                Value = skipChecksSchema ?? (object)DBNull.Value,
                Size = 256
            };
            // NVarChar(256) input, mapped like @SkipChecksServer.
            var skipChecksTableParameter = new SqlParameter
            {
                ParameterName = "@SkipChecksTable",
                SqlDbType = System.Data.SqlDbType.NVarChar,
                Direction = System.Data.ParameterDirection.Input,
                Value = skipChecksTable ?? (object)DBNull.Value,
                Size = 256
            };
            // Int threshold boxed only when present: 50 is sent as 50, and an empty value as NULL.
            var ignorePrioritiesBelowParameter = new SqlParameter
            {
                ParameterName = "@IgnorePrioritiesBelow",
                SqlDbType = System.Data.SqlDbType.Int,
                Direction = System.Data.ParameterDirection.Input,
                Value = ignorePrioritiesBelow.HasValue ? ignorePrioritiesBelow : (object)DBNull.Value,
                Precision = 10,
                Scale = 0
            };
            // Int threshold mapped the same way as @IgnorePrioritiesBelow.
            var ignorePrioritiesAboveParameter = new SqlParameter
            {
                ParameterName = "@IgnorePrioritiesAbove",
                SqlDbType = System.Data.SqlDbType.Int,
                Direction = System.Data.ParameterDirection.Input,
                Value = ignorePrioritiesAbove.HasValue ? ignorePrioritiesAbove : (object)DBNull.Value,
                Precision = 10,
                Scale = 0
            };
            // NVarChar(256) input; null becomes SQL NULL.
            var outputServerNameParameter = new SqlParameter
            {
                ParameterName = "@OutputServerName",
                SqlDbType = System.Data.SqlDbType.NVarChar,
                Direction = System.Data.ParameterDirection.Input,
                Value = outputServerName ?? (object)DBNull.Value,
                Size = 256
            };
            // NVarChar(256) input; null becomes SQL NULL.
            var outputDatabaseNameParameter = new SqlParameter
            {
                ParameterName = "@OutputDatabaseName",
                SqlDbType = System.Data.SqlDbType.NVarChar,
                Direction = System.Data.ParameterDirection.Input,
                Value = outputDatabaseName ?? (object)DBNull.Value,
                Size = 256
            };
            // NVarChar(256) input; null becomes SQL NULL.
            var outputSchemaNameParameter = new SqlParameter
            {
                ParameterName = "@OutputSchemaName",
                SqlDbType = System.Data.SqlDbType.NVarChar,
                Direction = System.Data.ParameterDirection.Input,
                Value = outputSchemaName ?? (object)DBNull.Value,
                Size = 256
            };
            // NVarChar(256) input; null becomes SQL NULL.
            var outputTableNameParameter = new SqlParameter
            {
                ParameterName = "@OutputTableName",
                SqlDbType = System.Data.SqlDbType.NVarChar,
                Direction = System.Data.ParameterDirection.Input,
                Value = outputTableName ?? (object)DBNull.Value,
                Size = 256
            };
            // TinyInt flag; the parameter name keeps the procedure's capitalisation
            // @OutputXMLasNVARCHAR, which the EXEC text must repeat exactly.
            var outputXmLasNvarcharParameter = new SqlParameter
            {
                ParameterName = "@OutputXMLasNVARCHAR",
                SqlDbType = System.Data.SqlDbType.TinyInt,
                Direction = System.Data.ParameterDirection.Input,
                Value = outputXmLasNvarchar.HasValue ? outputXmLasNvarchar.Value : (object)DBNull.Value,
                Precision = 3,
                Scale = 0
            };
            // No Size is set, so SqlClient infers it from the string's length; VarChar sends the
            // text as non-Unicode.
            var emailRecipientsParameter = new SqlParameter
            {
                ParameterName = "@EmailRecipients",
                SqlDbType = System.Data.SqlDbType.VarChar,
                Direction = System.Data.ParameterDirection.Input,
                Value = emailRecipients ?? (object)DBNull.Value
            };
            // NVarChar capped at 128 characters.
            var emailProfileParameter = new SqlParameter
            {
                ParameterName = "@EmailProfile",
                SqlDbType = System.Data.SqlDbType.NVarChar,
                Direction = System.Data.ParameterDirection.Input,
                Value = emailProfile ?? (object)DBNull.Value,
                Size = 128
            };
            // TinyInt flag; an empty value is sent as NULL.
            var summaryModeParameter = new SqlParameter
            {
                ParameterName = "@SummaryMode",
                SqlDbType = System.Data.SqlDbType.TinyInt,
                Direction = System.Data.ParameterDirection.Input,
                Value = summaryMode.HasValue ? summaryMode.Value : (object)DBNull.Value,
                Precision = 3,
                Scale = 0
            };
            // TinyInt flag; an empty value is sent as NULL.
            var bringThePainParameter = new SqlParameter
            {
                ParameterName = "@BringThePain",
                SqlDbType = System.Data.SqlDbType.TinyInt,
                Direction = System.Data.ParameterDirection.Input,
                Value = bringThePain.HasValue ? bringThePain.Value : (object)DBNull.Value,
                Precision = 3,
                Scale = 0
            };
            // NVarChar(128) input; null becomes SQL NULL.
            var usualDbOwnerParameter = new SqlParameter
            {
                ParameterName = "@UsualDBOwner",
                SqlDbType = System.Data.SqlDbType.NVarChar,
                Direction = System.Data.ParameterDirection.Input,
                Value = usualDbOwner ?? (object)DBNull.Value,
                Size = 128
            };
            // TinyInt flag; an empty value is sent as NULL.
            var skipBlockingChecksParameter = new SqlParameter
            {
                ParameterName = "@SkipBlockingChecks",
                SqlDbType = System.Data.SqlDbType.TinyInt,
                Direction = System.Data.ParameterDirection.Input,
                Value = skipBlockingChecks.HasValue ? skipBlockingChecks.Value : (object)DBNull.Value,
                Precision = 3,
                Scale = 0
            };
            // TinyInt here, unlike the Bit-typed @Debug of Bestand_SpUpdateLagerbestandGesamt, so
            // byte values other than 0 and 1 pass through.
            var debugParameter = new SqlParameter
            {
                ParameterName = "@Debug",
                SqlDbType = System.Data.SqlDbType.TinyInt,
                Direction = System.Data.ParameterDirection.Input,
                Value = debug.HasValue ? debug.Value : (object)DBNull.Value,
                Precision = 3,
                Scale = 0
            };
            // A variable-length output parameter needs a nonzero Size, because SqlClient rejects
            // one left at 0. The value read back is limited to 30 characters.
            var versionParameter = new SqlParameter
            {
                ParameterName = "@Version",
                SqlDbType = System.Data.SqlDbType.VarChar,
                Direction = System.Data.ParameterDirection.Output,
                Size = 30
            };
            // DateTime output; fixed-size types need no Size.
            var versionDateParameter = new SqlParameter
            {
                ParameterName = "@VersionDate",
                SqlDbType = System.Data.SqlDbType.DateTime,
                Direction = System.Data.ParameterDirection.Output
            };
            // Bit input placed after the two OUTPUT arguments in the EXEC text, matching its
            // position in the procedure.
            var versionCheckModeParameter = new SqlParameter
            {
                ParameterName = "@VersionCheckMode",
                SqlDbType = System.Data.SqlDbType.Bit,
                Direction = System.Data.ParameterDirection.Input,
                Value = versionCheckMode.HasValue ? versionCheckMode : (object)DBNull.Value
            };
            // Return-status output, read only after the result rows have been consumed.
            var procResultParameter = new SqlParameter
            {
                ParameterName = "@procResult",
                SqlDbType = System.Data.SqlDbType.Int,
                Direction = System.Data.ParameterDirection.Output
            };

            // SqlQuery maps result columns to DBA_SpBlitzReturnModel properties by name and
            // materialises only the first result set. ToList must run before any output parameter
            // is read, because SqlClient fills output values and the return status only once the
            // data reader is closed. The OUTPUT keyword on @Version and @VersionDate is required;
            // without it the procedure's values would not be written back.
            List<Torlenex.JTLWawi.JtlWawi1_0.Entities.DBA_SpBlitzReturnModel> retValue = Database.SqlQuery<Torlenex.JTLWawi.JtlWawi1_0.Entities.DBA_SpBlitzReturnModel>("EXEC @procResult = [DBA].[sp_Blitz] @Help, @CheckUserDatabaseObjects, @CheckProcedureCache, @OutputType, @OutputProcedureCache, @CheckProcedureCacheFilter, @CheckServerInfo, @SkipChecksServer, @SkipChecksDatabase, @SkipChecksSchema, @SkipChecksTable, @IgnorePrioritiesBelow, @IgnorePrioritiesAbove, @OutputServerName, @OutputDatabaseName, @OutputSchemaName, @OutputTableName, @OutputXMLasNVARCHAR, @EmailRecipients, @EmailProfile, @SummaryMode, @BringThePain, @UsualDBOwner, @SkipBlockingChecks, @Debug, @Version OUTPUT, @VersionDate OUTPUT, @VersionCheckMode", helpParameter, checkUserDatabaseObjectsParameter, checkProcedureCacheParameter, outputTypeParameter, outputProcedureCacheParameter, checkProcedureCacheFilterParameter, checkServerInfoParameter, skipChecksServerParameter, skipChecksDatabaseParameter, skipChecksSchemaParameter, skipChecksTableParameter, ignorePrioritiesBelowParameter, ignorePrioritiesAboveParameter, outputServerNameParameter, outputDatabaseNameParameter, outputSchemaNameParameter, outputTableNameParameter, outputXmLasNvarcharParameter, emailRecipientsParameter, emailProfileParameter, summaryModeParameter, bringThePainParameter, usualDbOwnerParameter, skipBlockingChecksParameter, debugParameter, versionParameter, versionDateParameter, versionCheckModeParameter, procResultParameter).ToList();
            // If IsSqlParameterNull reports @Version as null, the out value becomes null;
            // otherwise the returned text is cast to string.
            if (IsSqlParameterNull(versionParameter))
                version = default(string);
            else
                version = (string)versionParameter.Value;
            // A returned date is a boxed DateTime, which unboxes directly into DateTime?; a null
            // result leaves versionDate empty.
            if (IsSqlParameterNull(versionDateParameter))
                versionDate = default(System.DateTime?);
            else
                versionDate = (System.DateTime?)versionDateParameter.Value;
            // The return status is only read here, after ToList has closed the reader, so it holds
            // the procedure's final value.
            procResult = (int)procResultParameter.Value;
            // The list may be empty when the procedure returns no rows in its first result set.
            return retValue;
        }
    }
}
