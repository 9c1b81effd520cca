/*
 * Wraps a set of SQL Server stored procedures as methods on the Entity Framework 6 context, one
 * wrapper per procedure. Each wrapper turns its C# arguments into typed SqlParameter objects, with
 * null arguments sent as SQL NULL. It adds an output parameter that receives the procedure's
 * return status through an "EXEC @procResult = [dbo].[name] ..." statement. Procedures that return
 * no rows run through Database.ExecuteSqlCommand, and the wrapper returns the status as its int
 * result. Procedures that return rows run through Database.SqlQuery, which yields a typed list and
 * hands back the status through an out argument; a companion overload drops that status. The
 * methods share no state other than the context's Database connection.
 */
namespace Torlenex.JTLWawi.JtlWawi1_0.Storage
{
    using System;
    using System.Data.Entity;
    using System.Data.Entity.Infrastructure;
    using System.Data.Entity.Core.Metadata.Edm;
    using System.Collections.Generic;
    using System.Data;
    using System.Linq;
    using Torlenex.JTLWawi.JtlWawi1_0.Entities;
    using SharedJtlWawiDb1_0.Ef;
    using System.Data.Entity.Core.Objects;
    using System.Data.Common;
    using System.Data.SqlClient;

    public partial class JtlWawiDbContext
    {
    /// <summary>
    /// Each of the 35 arguments becomes exactly one input parameter: the strings as NVarChar and
    /// the nullable ints as Int. A null argument is passed to the procedure as an explicit NULL, so
    /// any default declared on that procedure parameter is not used for it. The int returned is the
    /// procedure's return status, not a row count.
    /// </summary>
    public int IndexOptimize(string databases, string fragmentationLow, string fragmentationMedium, string fragmentationHigh, Nullable<int> fragmentationLevel1, Nullable<int> fragmentationLevel2, Nullable<int> minNumberOfPages, Nullable<int> maxNumberOfPages, string sortInTempdb, Nullable<int> maxDop, Nullable<int> fillFactor, string padIndex, string lobCompaction, string updateStatistics, string onlyModifiedStatistics, Nullable<int> statisticsModificationLevel, Nullable<int> statisticsSample, string statisticsResample, string partitionLevel, string msShippedObjects, string indexes, Nullable<int> timeLimit, Nullable<int> delay, Nullable<int> waitAtLowPriorityMaxDuration, string waitAtLowPriorityAbortAfterWait, string resumable, string availabilityGroups, Nullable<int> lockTimeout, Nullable<int> lockMessageSeverity, string stringDelimiter, string databaseOrder, string databasesInParallel, string executeAsUser, string logToTable, string execute)
    {

        // The null-coalescing cast maps a null string to DBNull.Value, and any non-null string is
        // sent unchanged. No Size is set, so SqlClient sizes the parameter from the length of the
        // value it is given.
        var databasesParam = new SqlParameter
        {
            ParameterName = "@Databases",
            SqlDbType = System.Data.SqlDbType.NVarChar,
            Direction = System.Data.ParameterDirection.Input,
            Value = databases ?? (object)DBNull.Value,
        };
        // The three fragmentation string parameters follow the same null-to-DBNull rule as
        // @Databases and are bound by name to the matching placeholders in the EXEC text.
        var fragmentationLowParam = new SqlParameter
        {
            ParameterName = "@FragmentationLow",
            SqlDbType = System.Data.SqlDbType.NVarChar,
            Direction = System.Data.ParameterDirection.Input,
            Value = fragmentationLow ?? (object)DBNull.Value,
        };
        var fragmentationMediumParam = new SqlParameter
        {
            ParameterName = "@FragmentationMedium",
            SqlDbType = System.Data.SqlDbType.NVarChar,
            Direction = System.Data.ParameterDirection.Input,
            Value = fragmentationMedium ?? (object)DBNull.Value,
        };
        var fragmentationHighParam = new SqlParameter
        {
            ParameterName = "@FragmentationHigh",
            SqlDbType = System.Data.SqlDbType.NVarChar,
            Direction = System.Data.ParameterDirection.Input,
            Value = fragmentationHigh ?? (object)DBNull.Value,
        };
        // When the nullable holds a value, boxing it yields a plain boxed int, so
        // fragmentationLevel1 = 5 is sent as 5, and null is sent as NULL. Precision 10 and Scale 0
        // describe the ten decimal digits of a SQL int with no fraction.
        var fragmentationLevel1Param = new SqlParameter
        {
            ParameterName = "@FragmentationLevel1",
            SqlDbType = System.Data.SqlDbType.Int,
            Direction = System.Data.ParameterDirection.Input,
            Value = fragmentationLevel1.HasValue ? (object)fragmentationLevel1 : DBNull.Value,
            Precision = 10,
            Scale = 0,
        };
        var fragmentationLevel2Param = new SqlParameter
        {
            ParameterName = "@FragmentationLevel2",
            SqlDbType = System.Data.SqlDbType.Int,
            Direction = System.Data.ParameterDirection.Input,
            Value = fragmentationLevel2.HasValue ? (object)fragmentationLevel2 : DBNull.Value,
            Precision = 10,
            Scale = 0,
        };
        // The page-count bounds use the same nullable-int pattern, so leaving either one null
        // sends NULL for it rather than zero.
        var minNumberOfPagesParam = new SqlParameter
        {
            ParameterName = "@MinNumberOfPages",
            SqlDbType = System.Data.SqlDbType.Int,
            Direction = System.Data.ParameterDirection.Input,
            Value = minNumberOfPages.HasValue ? (object)minNumberOfPages : DBNull.Value,
            Precision = 10,
            Scale = 0,
        };
        var maxNumberOfPagesParam = new SqlParameter
        {
            ParameterName = "@MaxNumberOfPages",
            SqlDbType = System.Data.SqlDbType.Int,
            Direction = System.Data.ParameterDirection.Input,
            Value = maxNumberOfPages.HasValue ? (object)maxNumberOfPages : DBNull.Value,
            Precision = 10,
            Scale = 0,
        };
        var sortInTempdbParam = new SqlParameter
        {
            ParameterName = "@SortInTempdb",
            SqlDbType = System.Data.SqlDbType.NVarChar,
            Direction = System.Data.ParameterDirection.Input,
            Value = sortInTempdb ?? (object)DBNull.Value,
        };
        // The ParameterName here has to be spelled exactly like the "@MaxDOP" placeholder in the
        // EXEC statement, because SqlClient matches parameters to placeholders by name.
        var maxDopParam = new SqlParameter
        {
            ParameterName = "@MaxDOP",
            SqlDbType = System.Data.SqlDbType.Int,
            Direction = System.Data.ParameterDirection.Input,
            Value = maxDop.HasValue ? (object)maxDop : DBNull.Value,
            Precision = 10,
            Scale = 0,
        };
        var fillFactorParam = new SqlParameter
        {
            ParameterName = "@FillFactor",
            SqlDbType = System.Data.SqlDbType.Int,
            Direction = System.Data.ParameterDirection.Input,
            Value = fillFactor.HasValue ? (object)fillFactor : DBNull.Value,
            Precision = 10,
            Scale = 0,
        };
        var padIndexParam = new SqlParameter
        {
            ParameterName = "@PadIndex",
            SqlDbType = System.Data.SqlDbType.NVarChar,
            Direction = System.Data.ParameterDirection.Input,
            Value = padIndex ?? (object)DBNull.Value,
        };
        var lobCompactionParam = new SqlParameter
        {
            ParameterName = "@LOBCompaction",
            SqlDbType = System.Data.SqlDbType.NVarChar,
            Direction = System.Data.ParameterDirection.Input,
            Value = lobCompaction ?? (object)DBNull.Value,
        };
        // The statistics options below mix NVarChar and Int parameters; each keeps the type shown,
        // so the caller has to pass string options as strings and numeric ones as nullable ints.
        var updateStatisticsParam = new SqlParameter
        {
            ParameterName = "@UpdateStatistics",
            SqlDbType = System.Data.SqlDbType.NVarChar,
            Direction = System.Data.ParameterDirection.Input,
            Value = updateStatistics ?? (object)DBNull.Value,
        };
        var onlyModifiedStatisticsParam = new SqlParameter
        {
            ParameterName = "@OnlyModifiedStatistics",
            SqlDbType = System.Data.SqlDbType.NVarChar,
            Direction = System.Data.ParameterDirection.Input,
            Value = onlyModifiedStatistics ?? (object)DBNull.Value,
        };
        var statisticsModificationLevelParam = new SqlParameter
        {
            ParameterName = "@StatisticsModificationLevel",
            SqlDbType = System.Data.SqlDbType.Int,
            Direction = System.Data.ParameterDirection.Input,
            Value = statisticsModificationLevel.HasValue ? (object)statisticsModificationLevel : DBNull.Value,
            Precision = 10,
            Scale = 0,
        };
        var statisticsSampleParam = new SqlParameter
        {
            ParameterName = "@StatisticsSample",
            SqlDbType = System.Data.SqlDbType.Int,
            Direction = System.Data.ParameterDirection.Input,
            Value = statisticsSample.HasValue ? (object)statisticsSample : DBNull.Value,
            Precision = 10,
            Scale = 0,
        };
        var statisticsResampleParam = new SqlParameter
        {
            ParameterName = "@StatisticsResample",
            SqlDbType = System.Data.SqlDbType.NVarChar,
            Direction = System.Data.ParameterDirection.Input,
            Value = statisticsResample ?? (object)DBNull.Value,
        };
        var partitionLevelParam = new SqlParameter
        {
            ParameterName = "@PartitionLevel",
            SqlDbType = System.Data.SqlDbType.NVarChar,
            Direction = System.Data.ParameterDirection.Input,
            Value = partitionLevel ?? (object)DBNull.Value,
        };
        var msShippedObjectsParam = new SqlParameter
        {
            ParameterName = "@MSShippedObjects",
            SqlDbType = System.Data.SqlDbType.NVarChar,
            Direction = System.Data.ParameterDirection.Input,
            Value = msShippedObjects ?? (object)DBNull.Value,
        };
        var indexesParam = new SqlParameter
        {
            ParameterName = "@Indexes",
            SqlDbType = System.Data.SqlDbType.NVarChar,
            Direction = System.Data.ParameterDirection.Input,
            Value = indexes ?? (object)DBNull.Value,
        };
        // The timing and waiting values are passed through unchanged as ints, and this code
        // applies no unit conversion or range check to them.
        var timeLimitParam = new SqlParameter
        {
            ParameterName = "@TimeLimit",
            SqlDbType = System.Data.SqlDbType.Int,
            Direction = System.Data.ParameterDirection.Input,
            Value = timeLimit.HasValue ? (object)timeLimit : DBNull.Value,
            Precision = 10,
            Scale = 0,
        };
        var delayParam = new SqlParameter
        {
            ParameterName = "@Delay",
            SqlDbType = System.Data.SqlDbType.Int,
            Direction = System.Data.ParameterDirection.Input,
            Value = delay.HasValue ? (object)delay : DBNull.Value,
            Precision = 10,
            Scale = 0,
        };
        var waitAtLowPriorityMaxDurationParam = new SqlParameter
        {
            ParameterName = "@WaitAtLowPriorityMaxDuration",
            SqlDbType = System.Data.SqlDbType.Int,
            Direction = System.Data.ParameterDirection.Input,
            Value = waitAtLowPriorityMaxDuration.HasValue ? (object)waitAtLowPriorityMaxDuration : DBNull.Value,
            Precision = 10,
            Scale = 0,
        };
        var waitAtLowPriorityAbortAfterWaitParam = new SqlParameter
        {
            ParameterName = "@WaitAtLowPriorityAbortAfterWait",
            SqlDbType = System.Data.SqlDbType.NVarChar,
            Direction = System.Data.ParameterDirection.Input,
            Value = waitAtLowPriorityAbortAfterWait ?? (object)DBNull.Value,
        };
        var resumableParam = new SqlParameter
        {
            ParameterName = "@Resumable",
            SqlDbType = System.Data.SqlDbType.NVarChar,
            Direction = System.Data.ParameterDirection.Input,
            Value = resumable ?? (object)DBNull.Value,
        };
        var availabilityGroupsParam = new SqlParameter
        {
            ParameterName = "@AvailabilityGroups",
            SqlDbType = System.Data.SqlDbType.NVarChar,
            Direction = System.Data.ParameterDirection.Input,
            Value = availabilityGroups ?? (object)DBNull.Value,
        };
        var lockTimeoutParam = new SqlParameter
        {
            ParameterName = "@LockTimeout",
            SqlDbType = System.Data.SqlDbType.Int,
            Direction = System.Data.ParameterDirection.Input,
            Value = lockTimeout.HasValue ? (object)lockTimeout : DBNull.Value,
            Precision = 10,
            Scale = 0,
        };
        var lockMessageSeverityParam = new SqlParameter
        {
            ParameterName = "@LockMessageSeverity",
            SqlDbType = System.Data.SqlDbType.Int,
            Direction = System.Data.ParameterDirection.Input,
            Value = lockMessageSeverity.HasValue ? (object)lockMessageSeverity : DBNull.Value,
            Precision = 10,
            Scale = 0,
        };
        // The string delimiter travels as NVarChar like the other strings; a null is sent as NULL
        // rather than as any delimiter character.
        var stringDelimiterParam = new SqlParameter
        {
            ParameterName = "@StringDelimiter",
            SqlDbType = System.Data.SqlDbType.NVarChar,
            Direction = System.Data.ParameterDirection.Input,
            Value = stringDelimiter ?? (object)DBNull.Value,
        };
        var databaseOrderParam = new SqlParameter
        {
            ParameterName = "@DatabaseOrder",
            SqlDbType = System.Data.SqlDbType.NVarChar,
            Direction = System.Data.ParameterDirection.Input,
            Value = databaseOrder ?? (object)DBNull.Value,
        };
        var databasesInParallelParam = new SqlParameter
        {
            ParameterName = "@DatabasesInParallel",
            SqlDbType = System.Data.SqlDbType.NVarChar,
            Direction = System.Data.ParameterDirection.Input,
            Value = databasesInParallel ?? (object)DBNull.Value,
        };
        var executeAsUserParam = new SqlParameter
        {
            ParameterName = "@ExecuteAsUser",
            SqlDbType = System.Data.SqlDbType.NVarChar,
            Direction = System.Data.ParameterDirection.Input,
            Value = executeAsUser ?? (object)DBNull.Value,
        };
        var logToTableParam = new SqlParameter
        {
            ParameterName = "@LogToTable",
            SqlDbType = System.Data.SqlDbType.NVarChar,
            Direction = System.Data.ParameterDirection.Input,
            Value = logToTable ?? (object)DBNull.Value,
        };
        var executeParam = new SqlParameter
        {
            ParameterName = "@Execute",
            SqlDbType = System.Data.SqlDbType.NVarChar,
            Direction = System.Data.ParameterDirection.Input,
            Value = execute ?? (object)DBNull.Value,
        };
        // This parameter has no Value at creation time. The server fills it after the statement
        // runs, because "EXEC @procResult =" stores the procedure's return status into it.
        var procResultParam = new SqlParameter
        {
            ParameterName = "@procResult",
            SqlDbType = System.Data.SqlDbType.Int,
            Direction = System.Data.ParameterDirection.Output,
        };

        // The placeholders in the EXEC text are passed to the procedure by position, so their
        // order must match the procedure's declared parameter order. The order of the SqlParameter
        // arguments does not matter, because SqlClient binds them by name. Without a
        // TransactionalBehavior argument, EF6 runs this command inside a transaction when none is
        // active. The call blocks until the procedure finishes, and the row count it returns is
        // discarded.
        Database.ExecuteSqlCommand("EXEC @procResult = [dbo].[IndexOptimize] @Databases, @FragmentationLow, @FragmentationMedium, @FragmentationHigh, @FragmentationLevel1, @FragmentationLevel2, @MinNumberOfPages, @MaxNumberOfPages, @SortInTempdb, @MaxDOP, @FillFactor, @PadIndex, @LOBCompaction, @UpdateStatistics, @OnlyModifiedStatistics, @StatisticsModificationLevel, @StatisticsSample, @StatisticsResample, @PartitionLevel, @MSShippedObjects, @Indexes, @TimeLimit, @Delay, @WaitAtLowPriorityMaxDuration, @WaitAtLowPriorityAbortAfterWait, @Resumable, @AvailabilityGroups, @LockTimeout, @LockMessageSeverity, @StringDelimiter, @DatabaseOrder, @DatabasesInParallel, @ExecuteAsUser, @LogToTable, @Execute", databasesParam, fragmentationLowParam, fragmentationMediumParam, fragmentationHighParam, fragmentationLevel1Param, fragmentationLevel2Param, minNumberOfPagesParam, maxNumberOfPagesParam, sortInTempdbParam, maxDopParam, fillFactorParam, padIndexParam, lobCompactionParam, updateStatisticsParam, onlyModifiedStatisticsParam, statisticsModificationLevelParam, statisticsSampleParam, statisticsResampleParam, partitionLevelParam, msShippedObjectsParam, indexesParam, timeLimitParam, delayParam, waitAtLowPriorityMaxDurationParam, waitAtLowPriorityAbortAfterWaitParam, resumableParam, availabilityGroupsParam, lockTimeoutParam, lockMessageSeverityParam, stringDelimiterParam, databaseOrderParam, databasesInParallelParam, executeAsUserParam, logToTableParam, executeParam, procResultParam);

        // Reading the output value is only meaningful after ExecuteSqlCommand has returned. The
        // cast expects a boxed int, so a DBNull value here would raise InvalidCastException.
        return (int)procResultParam.Value;
    }
    
    public int SpAddAttribut(string cWertVarChar, string cName, string cGruppeName, string cBeschreibung, Nullable<int> kSprache, Nullable<int> kFeldTyp, Nullable<int> nIstStandard, Nullable<int> nIstMehrsprachig, string cWertListe, Nullable<int> nBezugstyp)
    {

        // Casting the string to object before "??" gives the same result as the form used in
        // IndexOptimize: null becomes DBNull.Value, and everything else passes through.
        var cWertVarCharParam = new SqlParameter
        {
            ParameterName = "@cWertVarChar",
            SqlDbType = System.Data.SqlDbType.NVarChar,
            Direction = System.Data.ParameterDirection.Input,
            Value = (object)cWertVarChar ?? DBNull.Value,
        };
        // VarChar sends non-Unicode text, so any characters outside the server's code page may not
        // survive the conversion, unlike the NVarChar parameters around it.
        var cNameParam = new SqlParameter
        {
            ParameterName = "@cName",
            SqlDbType = System.Data.SqlDbType.VarChar,
            Direction = System.Data.ParameterDirection.Input,
            Value = (object)cName ?? DBNull.Value,
        };
        var cGruppeNameParam = new SqlParameter
        {
            ParameterName = "@cGruppeName",
            SqlDbType = System.Data.SqlDbType.NVarChar,
            Direction = System.Data.ParameterDirection.Input,
            Value = (object)cGruppeName ?? DBNull.Value,
        };
        var cBeschreibungParam = new SqlParameter
        {
            ParameterName = "@cBeschreibung",
            SqlDbType = System.Data.SqlDbType.NVarChar,
            Direction = System.Data.ParameterDirection.Input,
            Value = (object)cBeschreibung ?? DBNull.Value,
        };
        // The four nullable int flags and keys below use the HasValue pattern, so for example
        // kSprache = null reaches the procedure as NULL rather than 0.
        var kSpracheParam = new SqlParameter
        {
            ParameterName = "@kSprache",
            SqlDbType = System.Data.SqlDbType.Int,
            Direction = System.Data.ParameterDirection.Input,
            Value = kSprache.HasValue ? (object)kSprache : DBNull.Value,
            Precision = 10,
            Scale = 0,
        };
        var kFeldTypParam = new SqlParameter
        {
            ParameterName = "@kFeldTyp",
            SqlDbType = System.Data.SqlDbType.Int,
            Direction = System.Data.ParameterDirection.Input,
            Value = kFeldTyp.HasValue ? (object)kFeldTyp : DBNull.Value,
            Precision = 10,
            Scale = 0,
        };
        var nIstStandardParam = new SqlParameter
        {
            ParameterName = "@nIstStandard",
            SqlDbType = System.Data.SqlDbType.Int,
            Direction = System.Data.ParameterDirection.Input,
            Value = nIstStandard.HasValue ? (object)nIstStandard : DBNull.Value,
            Precision = 10,
            Scale = 0,
        };
        var nIstMehrsprachigParam = new SqlParameter
        {
            ParameterName = "@nIstMehrsprachig",
            SqlDbType = System.Data.SqlDbType.Int,
            Direction = System.Data.ParameterDirection.Input,
            Value = nIstMehrsprachig.HasValue ? (object)nIstMehrsprachig : DBNull.Value,
            Precision = 10,
            Scale = 0,
        };
        var cWertListeParam = new SqlParameter
        {
            ParameterName = "@cWertListe",
            SqlDbType = System.Data.SqlDbType.NVarChar,
            Direction = System.Data.ParameterDirection.Input,
            Value = (object)cWertListe ?? DBNull.Value,
        };
        // @nBezugstyp is the last placeholder in the EXEC text, and its position there must stay
        // aligned with the procedure signature.
        var nBezugstypParam = new SqlParameter
        {
            ParameterName = "@nBezugstyp",
            SqlDbType = System.Data.SqlDbType.Int,
            Direction = System.Data.ParameterDirection.Input,
            Value = nBezugstyp.HasValue ? (object)nBezugstyp : DBNull.Value,
            Precision = 10,
            Scale = 0,
        };

        // This is the output slot for the return status, filled the same way as in IndexOptimize.
        var procResultParam = new SqlParameter
        {
            ParameterName = "@procResult",
            SqlDbType = System.Data.SqlDbType.Int,
            Direction = System.Data.ParameterDirection.Output,
        };

        // The argument list repeats the placeholders one-for-one with the status parameter last.
        // Adding a procedure parameter means updating both the EXEC text and this list.
        Database.ExecuteSqlCommand("EXEC @procResult = [dbo].[spAddAttribut] @cWertVarChar, @cName, @cGruppeName, @cBeschreibung, @kSprache, @kFeldTyp, @nIstStandard, @nIstMehrsprachig, @cWertListe, @nBezugstyp", cWertVarCharParam, cNameParam, cGruppeNameParam, cBeschreibungParam, kSpracheParam, kFeldTypParam, nIstStandardParam, nIstMehrsprachigParam, cWertListeParam, nBezugstypParam, procResultParam);

        // The status is returned to the caller, and the row count from ExecuteSqlCommand is
        // ignored.
        return (int)procResultParam.Value;
    }

    
        /// <summary>
        /// Use System.Data.Entity.Database.SqlQuery to call stored procedure [dbo].[spAddGlobalenText](NVAR, VAR, NVAR, NVAR, VAR).
        /// </summary>
        public List<SpAddGlobalenTextReturnModel> SpAddGlobalenText(string cWertVarChar, string cName, string cGruppeName, string cBeschreibung, string cSprache)
        {
            // This local exists only to satisfy the out parameter of the full overload, and its
            // value is thrown away.
            int procResult;

            // The call delegates to the overload below, so both overloads send identical SQL and
            // return identical rows.
            return SpAddGlobalenText(cWertVarChar, cName, cGruppeName, cBeschreibung, cSprache, out procResult);
        }

        /// <summary>
        /// Use System.Data.Entity.Database.SqlQuery to call stored procedure [dbo].[spAddGlobalenText](NVAR, VAR, NVAR, NVAR, VAR).
        /// </summary>
        public List<SpAddGlobalenTextReturnModel> SpAddGlobalenText(string cWertVarChar, string cName, string cGruppeName, string cBeschreibung, string cSprache, out int procResult)
        {
    
        // The first four parameters repeat the types used by SpAddAttribut: NVarChar for values
        // and descriptions, and VarChar for @cName.
        var cWertVarCharParam = new SqlParameter
        {
            ParameterName = "@cWertVarChar",
            SqlDbType = System.Data.SqlDbType.NVarChar,
            Direction = System.Data.ParameterDirection.Input,
            Value = (object)cWertVarChar ?? DBNull.Value,
        };
        var cNameParam = new SqlParameter
        {
            ParameterName = "@cName",
            SqlDbType = System.Data.SqlDbType.VarChar,
            Direction = System.Data.ParameterDirection.Input,
            Value = (object)cName ?? DBNull.Value,
        };
        var cGruppeNameParam = new SqlParameter
        {
            ParameterName = "@cGruppeName",
            SqlDbType = System.Data.SqlDbType.NVarChar,
            Direction = System.Data.ParameterDirection.Input,
            Value = (object)cGruppeName ?? DBNull.Value,
        };
        var cBeschreibungParam = new SqlParameter
        {
            ParameterName = "@cBeschreibung",
            SqlDbType = System.Data.SqlDbType.NVarChar,
            Direction = System.Data.ParameterDirection.Input,
            Value = (object)cBeschreibung ?? DBNull.Value,
        };
        // Size 255 caps what is sent: a cSprache longer than 255 characters is cut to its first
        // 255 before transmission, while shorter values go out unchanged.
        var cSpracheParam = new SqlParameter
        {
            ParameterName = "@cSprache",
            SqlDbType = System.Data.SqlDbType.VarChar,
            Direction = System.Data.ParameterDirection.Input,
            Value = (object)cSprache ?? DBNull.Value,
            Size = 255,
        };

        // This is the status output. It is only populated once the returned rows have been read
        // completely.
        var procResultParam = new SqlParameter
        {
            ParameterName = "@procResult",
            SqlDbType = System.Data.SqlDbType.Int,
            Direction = System.Data.ParameterDirection.Output,
        };

        // SqlQuery is deferred, so nothing reaches the server on this line. When the query is
        // enumerated, EF maps each result column to the SpAddGlobalenTextReturnModel property with
        // the same name.
        var query = Database.SqlQuery<SpAddGlobalenTextReturnModel>("EXEC @procResult = [dbo].[spAddGlobalenText] @cWertVarChar, @cName, @cGruppeName, @cBeschreibung, @cSprache", cWertVarCharParam, cNameParam, cGruppeNameParam, cBeschreibungParam, cSpracheParam, procResultParam);
        // ToList executes the query and reads every row, which closes the reader. Output
        // parameters are only filled in after that, so this step must come before
        // procResultParam.Value is read. A procedure returning no rows yields an empty list, not
        // null.
        var result = query.ToList();

        // The out argument receives the return status before the list is returned. The cast
        // expects an int, just as in the ExecuteSqlCommand wrappers.
        procResult = (int)procResultParam.Value;

        return result;
        }
    
    /// <summary>
    /// A single table-valued argument carries all the rows, so one call sends the whole set to the
    /// procedure.
    /// </summary>
    public int SpAdresseDelete(IUserDefinedTableType adresse)
    {

        // SqlDbType.Structured marks a table-valued parameter. TypeName must name the server's
        // user-defined table type, and the object passed must be one that SqlClient accepts for
        // such a parameter, with columns lined up to dbo.TYPE_spAdresseDelete.
        var adresseParam = new SqlParameter
        {
            ParameterName = "@Adresse",
            SqlDbType = System.Data.SqlDbType.Structured,
            Direction = System.Data.ParameterDirection.Input,
            Value = (object)adresse ?? DBNull.Value,
            TypeName = "dbo.TYPE_spAdresseDelete",
        };

        var procResultParam = new SqlParameter
        {
            ParameterName = "@procResult",
            SqlDbType = System.Data.SqlDbType.Int,
            Direction = System.Data.ParameterDirection.Output,
        };

        Database.ExecuteSqlCommand("EXEC @procResult = [dbo].[spAdresseDelete] @Adresse",adresseParam, procResultParam);

        return (int)procResultParam.Value;
    }
    
    /// <summary>
    /// Besides the table of rows, this wrapper passes a nullable flag, and it returns the status
    /// from spAdresseInsert.
    /// </summary>
    public int SpAdresseInsert(IUserDefinedTableType adresse, Nullable<bool> callerKundeInsert)
    {

        // The table type here is dbo.TYPE_spAdresseInsert, which is separate from the delete and
        // update types, so rows built for one of those wrappers must still match this type's
        // columns.
        var adresseParam = new SqlParameter
        {
            ParameterName = "@Adresse",
            SqlDbType = System.Data.SqlDbType.Structured,
            Direction = System.Data.ParameterDirection.Input,
            Value = (object)adresse ?? DBNull.Value,
            TypeName = "dbo.TYPE_spAdresseInsert",
        };
        // The Bit parameter sends true as 1 and false as 0, and a null callerKundeInsert is sent
        // as NULL rather than false.
        var callerKundeInsertParam = new SqlParameter
        {
            ParameterName = "@callerKundeInsert",
            SqlDbType = System.Data.SqlDbType.Bit,
            Direction = System.Data.ParameterDirection.Input,
            Value = callerKundeInsert.HasValue ? (object)callerKundeInsert : DBNull.Value,
        };

        var procResultParam = new SqlParameter
        {
            ParameterName = "@procResult",
            SqlDbType = System.Data.SqlDbType.Int,
            Direction = System.Data.ParameterDirection.Output,
        };

        Database.ExecuteSqlCommand("EXEC @procResult = [dbo].[spAdresseInsert] @Adresse, @callerKundeInsert", adresseParam, callerKundeInsertParam, procResultParam);

        return (int)procResultParam.Value;
    }
    
    public int SpAdresseUpdate(IUserDefinedTableType datenAdresse)
    {

        // TypeName dbo.TYPE_spAdresseUpdate must match the server type expected by @DatenAdresse,
        // or SQL Server rejects the call.
        var datenAdresseParam = new SqlParameter
        {
            ParameterName = "@DatenAdresse",
            SqlDbType = System.Data.SqlDbType.Structured,
            Direction = System.Data.ParameterDirection.Input,
            Value = (object)datenAdresse ?? DBNull.Value,
            TypeName = "dbo.TYPE_spAdresseUpdate",
        };

        var procResultParam = new SqlParameter
        {
            ParameterName = "@procResult",
            SqlDbType = System.Data.SqlDbType.Int,
            Direction = System.Data.ParameterDirection.Output,
        };

        // The placeholder is @DatenAdresse, not @Adresse, and it must match the ParameterName
        // above for SqlClient to bind it.
        Database.ExecuteSqlCommand("EXEC @procResult = [dbo].[spAdresseUpdate] @DatenAdresse", datenAdresseParam, procResultParam);

        return (int)procResultParam.Value;
    }

    
        /// <summary>
        /// Use System.Data.Entity.Database.SqlQuery to call stored procedure [dbo].[spAktiveMandanten]().
        /// </summary>
        public List<SpAktiveMandantenReturnModel> SpAktiveMandanten()
        {
            // This local is a discard target only; callers of this overload never see the status.
            int procResult;

            // Delegating keeps a single place where the SQL text and the row mapping are defined.
            return SpAktiveMandanten(out procResult);
        }

        /// <summary>
        /// Use System.Data.Entity.Database.SqlQuery to call stored procedure [dbo].[spAktiveMandanten]().
        /// </summary>
        public List<SpAktiveMandantenReturnModel> SpAktiveMandanten(out int procResult)
        {
                // With no inputs, the status output is the only parameter sent.
                var procResultParam = new SqlParameter
                {
                    ParameterName = "@procResult",
                    SqlDbType = System.Data.SqlDbType.Int,
                    Direction = System.Data.ParameterDirection.Output,
                };

                // The statement has no argument placeholders, so only the return status is bound.
                // As with any SqlQuery call, execution waits until enumeration.
                var query = Database.SqlQuery<SpAktiveMandantenReturnModel>("EXEC @procResult = [dbo].[spAktiveMandanten] ", procResultParam);
                // Reading all rows here closes the reader, which is what makes the status output
                // readable on the next line. An empty result gives an empty list.
                var result = query.ToList();

                    // The status has to be read after ToList; reading it earlier would not yet
                    // show the server's value.
                    procResult = (int)procResultParam.Value;

                        return result;
        }
    
    /// <summary>
    /// Three nullable arguments become one Int and two TinyInt parameters, and the procedure's
    /// return status is returned.
    /// </summary>
    public int SpApplyVisibilityRebateToSubCategories(Nullable<int> kRoot, Nullable<byte> nProcessVisibility, Nullable<byte> nProcessRebate)
    {

        // kRoot follows the usual nullable-int pattern, so null is sent as NULL, not as 0.
        var kRootParam = new SqlParameter
        {
            ParameterName = "@kRoot",
            SqlDbType = System.Data.SqlDbType.Int,
            Direction = System.Data.ParameterDirection.Input,
            Value = kRoot.HasValue ? (object)kRoot : DBNull.Value,
            Precision = 10,
            Scale = 0,
        };
        // TinyInt holds 0 to 255, and Precision 3 reflects those three digits. A Nullable<byte>
        // always fits, so no range check is needed here.
        var nProcessVisibilityParam = new SqlParameter
        {
            ParameterName = "@nProcessVisibility",
            SqlDbType = System.Data.SqlDbType.TinyInt,
            Direction = System.Data.ParameterDirection.Input,
            Value = nProcessVisibility.HasValue ? (object)nProcessVisibility : DBNull.Value,
            Precision = 3,
            Scale = 0,
        };
        // nProcessRebate is handled like nProcessVisibility: for example 1 is sent as 1, and null
        // is sent as NULL.
        var nProcessRebateParam = new SqlParameter
        {
            ParameterName = "@nProcessRebate",
            SqlDbType = System.Data.SqlDbType.TinyInt,
            Direction = System.Data.ParameterDirection.Input,
            Value = nProcessRebate.HasValue ? (object)nProcessRebate : DBNull.Value,
            Precision = 3,
            Scale = 0,
        };

        // This is the status output, set by "EXEC @procResult =" once the procedure completes.
        var procResultParam = new SqlParameter
        {
            ParameterName = "@procResult",
            SqlDbType = System.Data.SqlDbType.Int,
            Direction = System.Data.ParameterDirection.Output,
        };

        // The placeholder order kRoot, nProcessVisibility, nProcessRebate must match the
        // procedure's positional parameters.
        Database.ExecuteSqlCommand("EXEC @procResult = [dbo].[spApplyVisibilityRebateToSubCategories] @kRoot, @nProcessVisibility, @nProcessRebate", kRootParam, nProcessVisibilityParam, nProcessRebateParam, procResultParam);

        // The returned value is the procedure's return status; ExecuteSqlCommand's row count is
        // not used.
        return (int)procResultParam.Value;
    }
    }
}
