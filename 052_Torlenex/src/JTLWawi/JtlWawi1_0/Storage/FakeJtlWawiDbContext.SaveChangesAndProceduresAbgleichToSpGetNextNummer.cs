/*
 * Implements the database context interface entirely in memory: no call reaches a database, and
 * each method body produces its result from constants alone. Save operations add one to
 * SaveChangesCount and report one affected entry, so a caller can check how many times it saved.
 * Most stored-procedure methods ignore their arguments, return 0 or a fresh empty list or object,
 * and give each out parameter a fixed default. Methods that return result sets come in pairs: the
 * form without procResult declares a local, calls the form that reports it, and discards the
 * value. Within these members the save counter is the only state, so calls may come in any order.
 */
namespace Torlenex.JTLWawi.JtlWawi1_0.Storage
{
    using System;
    using SharedJtlWawiDb1_0.Ef;
    using System.Threading;
    using System.Threading.Tasks;

    public partial class FakeJtlWawiDbContext : IJtlWawiDbContext, IDisposable
    {
        /// <summary>
        /// Number of save calls made on this instance. It starts at 0, and each of the three save
        /// methods below adds one. The setter is private, so callers can read it but not reset it.
        /// A caller that runs SaveChanges once and SaveChangesAsync twice sees 3, even if the async
        /// tasks have not run yet.
        /// </summary>
        public int SaveChangesCount { get; private set; }

        /// <summary>
        /// Counts the call and reports one affected entry whatever was changed, including nothing
        /// at all. No tracked entities are inspected.
        /// </summary>
        public int SaveChanges()
        {
            ++this.SaveChangesCount;
            // Fixed at 1, so a caller that treats a result above zero as success sees every save
            // succeed.
            return 1;
        }

        /// <summary>
        /// Adds to the counter at call time, on the caller's thread, then returns a task that
        /// yields 1. The task is created through Task.Factory.StartNew, so it runs on the current
        /// task scheduler, which is the thread pool by default.
        /// </summary>
        public Task<int> SaveChangesAsync()
        {
            ++this.SaveChangesCount;
            // StartNew queues the lambda rather than handing back an already completed task, so
            // the value 1 is available only once the task has run. Awaiting it always yields 1.
            return Task<int>.Factory.StartNew(() => 1);
        }

        /// <summary>
        /// Same as the parameterless form, but the token is passed to StartNew. If the token is
        /// already cancelled when the task would start, the task ends in the Canceled state and
        /// awaiting it throws. The counter has already been incremented by then.
        /// </summary>
        public Task<int> SaveChangesAsync(CancellationToken cancellationToken)
        {
            // Counted before the task is created, so a cancelled save still raises
            // SaveChangesCount. A test that cancels and then checks the count sees the increment.
            ++this.SaveChangesCount;
            return Task<int>.Factory.StartNew(() => 1, cancellationToken);
        }

        /// <summary>
        /// Virtual part of the usual dispose pattern. It is empty here, so disposing releases
        /// nothing. A derived class can override it to free its own resources when disposing is
        /// true.
        /// </summary>
        protected virtual void Dispose(bool disposing)
        {
        }

        public void Dispose()
        {
            // Because the body of Dispose(bool) is empty, calling Dispose more than once has no
            // visible effect. Using the context after disposal also has none, unless a subclass
            // overrides the method. None of the methods in this class check whether the context
            // has been disposed.
            this.Dispose(true);
        }

        /// <summary>
        /// Reads none of the three nullable keys, so null values are accepted. Reports 0 as the
        /// procedure's return value.
        /// </summary>
        public int Abgleich_SpKategorieShopsichtbarkeitFuerKindartikelVererben(int? kShop, int? kKategorie, int? nLoeschen)
        {
            return 0;
        }

        /// <summary>
        /// Returns 0 at once. It does no recursion and reads neither kShop, kKategorie nor
        /// nLoeschen.
        /// </summary>
        public int Abgleich_SpKategorieShopsichtbarkeitFuerKindartikelVererbenRekursiv(int? kShop, int? kKategorie, int? nLoeschen)
        {
            return 0;
        }

        /// <summary>
        /// The only expression-bodied method here. None of its 27 parameters is read, so null
        /// strings and null nullable values are accepted alike.
        /// </summary>
        public int Amazon_SpAmazonPosAendern(
            int? kAmazonBestellungPos,
            int? kAmazonBestellung,
            string cArtNr,
            string cName,
            int? nQuantityPurchased,
            decimal? fItemPrice,
            decimal? fItemTax,
            decimal? fShippingPrice,
            decimal? fShippingTax,
            string cOrderItemId,
            int? nVersandt,
            string cCarrier,
            string cTrackingNumber,
            DateTime? dEstimatedArrivalDate,
            string cFulfillmentCenterId,
            string cFullfillmentChannel,
            string cMerchantOrderItemid,
            int? nErrorCode,
            string cErrorMessage,
            DateTime? dErrorErstellt,
            decimal? fGeschenkverpackungKosten,
            string cGeschenkverpackungTyp,
            string cGrusstext,
            byte? nGeschenk,
            int? kFulfillmentAuftragPos,
            string cCustomUrl,
            string cCustomJson) => 0;

        /// <summary>
        /// Mirrors the insert counterpart of the method above, with four extra inputs before its
        /// out key. Its only effect is to fill that key and return 0.
        /// </summary>
        public int Amazon_SpAmazonPosAnlegen(
            int? kAmazonBestellung,
            string cArtNr,
            string cName,
            int? nQuantityPurchased,
            decimal? fItemPrice,
            decimal? fItemTax,
            decimal? fShippingPrice,
            decimal? fShippingTax,
            string cOrderItemId,
            int? nVersandt,
            string cCarrier,
            string cTrackingNumber,
            DateTime? dEstimatedArrivalDate,
            string cFulfillmentCenterId,
            string cFullfillmentChannel,
            string cMerchantOrderItemid,
            int? nErrorCode,
            string cErrorMessage,
            DateTime? dErrorErstellt,
            decimal? fGeschenkverpackungKosten,
            string cGeschenkverpackungTyp,
            string cGrusstext,
            byte? nGeschenk,
            int? kFulfillmentAuftragPos,
            bool? nCustom,
            string cCustomJson,
            string cCustomUrl,
            string cShipCountry,
            out int? kAmazonBestellungPos)
        {
            // Assigned 0 rather than null, so HasValue is true and Value is 0 on every call. Two
            // successive inserts therefore report the same key.
            kAmazonBestellungPos = 0;
            return 0;
        }

        /// <summary>
        /// Returns 0 whether or not the key is null. Nothing is removed, because nothing is stored.
        /// </summary>
        public int Amazon_SpAmazonPosLoeschen(int? kAmazonBestellungPos)
        {
            return 0;
        }

        /// <summary>
        /// Parameterless. It returns 0 without producing anything.
        /// </summary>
        public int Amazon_SpErstelleExterneRechnung()
        {
            return 0;
        }

        /// <summary>
        /// Ignores kUser and returns 0.
        /// </summary>
        public int Amazon_SpErstelleFbaRetourePositionen(int? kUser)
        {
            return 0;
        }

        /// <summary>
        /// Parameterless. It returns 0, and no values are extracted.
        /// </summary>
        public int Amazon_SpExtrahiereKostenAusSettlement()
        {
            return 0;
        }

        /// <summary>
        /// Returns 0. No stock data is compared.
        /// </summary>
        public int Amazon_SpFbaBestandAbgleichen()
        {
            return 0;
        }

        /// <summary>
        /// Returns 0 without any preparation. Calling it before or after
        /// Amazon_SpFbaBestandAbgleichen makes no difference here.
        /// </summary>
        public int Amazon_SpFbaBestandAbgleichVorbereiten()
        {
            return 0;
        }

        /// <summary>
        /// None of the three nullable keys is read. The result is 0 for any combination, including
        /// all nulls.
        /// </summary>
        public int Amazon_SplitFulfillmentPositionen(
            int? kFulfillmentAuftrag,
            int? kLieferschein,
            int? nFulfillmentDienstleister)
        {
            return 0;
        }

        /// <summary>
        /// The table-valued argument is never enumerated, so a null or empty table is accepted.
        /// </summary>
        public int Artikel_SpAktualisiereArtikelspeicher(IUserDefinedTableType artikel)
        {
            return 0;
        }

        /// <summary>
        /// Returns 0 without reading kArtikelStueckliste.
        /// </summary>
        public int Artikel_SpAktualisiereStueckliste(IUserDefinedTableType kArtikelStueckliste)
        {
            return 0;
        }

        /// <summary>
        /// Returns 0 without reading the table argument.
        /// </summary>
        public int Artikel_SpAktualisiereVarkombivater(IUserDefinedTableType artikel)
        {
            return 0;
        }

        /// <summary>
        /// Both article keys, the user key and the log comment are ignored, so no stock is moved.
        /// Source and destination may even be equal.
        /// </summary>
        public int Artikel_SpWarenbestaendeUmbuchenNachLoeschenVonZustand(
            int? kBenutzer,
            int? kArtikelSource,
            int? kArtikelDestination,
            string kKommentarFuerLog)
        {
            return 0;
        }

        /// <summary>
        /// Neither the key table nor targetKategorie is read. It returns 0.
        /// </summary>
        public int ArtikelVerwaltung_SpDeleteArtikelFromKategorie(
            IUserDefinedTableType artikelKeys,
            int? targetKategorie)
        {
            return 0;
        }

        /// <summary>
        /// Returns 0. The key table may be null.
        /// </summary>
        public int ArtikelVerwaltung_SpRemoveArtikelFromShop(IUserDefinedTableType artikelKeys)
        {
            return 0;
        }

        /// <summary>
        /// Ignores the key and returns 0.
        /// </summary>
        public int Auslieferung_SpLieferantenbestellungZusatzpositionenErstellen(int? kLieferantenbestellung)
        {
            return 0;
        }

        /// <summary>
        /// All three keys are ignored, and 0 is returned.
        /// </summary>
        public int Auslieferung_SpPicklisteBearbeiten(int? kPickliste, int? kBenutzer, int? kSessionId)
        {
            return 0;
        }

        /// <summary>
        /// The auftraege string is not parsed, so any content, including null or empty, gives 0.
        /// </summary>
        public int Auslieferung_SpPicklistenAuftraegeEntfernen(string auftraege, int? kBenutzer, int? kSessionId)
        {
            return 0;
        }

        /// <summary>
        /// None of the input strings is parsed. The out result is always null, so a caller that
        /// reads xResult must handle null.
        /// </summary>
        public int Auslieferung_SpPicklistenAusliefern(
            string xHinweise,
            string pakete,
            int? nOptions,
            int? kBenutzer,
            int? kSessionId,
            out string xResult)
        {
            // Set to null rather than an empty string.
            xResult = null;
            return 0;
        }

        /// <summary>
        /// Ignores both keys and returns 0.
        /// </summary>
        public int Auslieferung_SpPicklistenAusliefernDropshipping(int? kBenutzer, int? kSessionId)
        {
            return 0;
        }

        /// <summary>
        /// Ignores both keys and returns 0.
        /// </summary>
        public int Auslieferung_SpPicklistenAusliefernFulfillment(int? kBenutzer, int? kSessionId)
        {
            return 0;
        }

        /// <summary>
        /// nLieferscheinProLager is not consulted, so every value gives the same result of 0.
        /// </summary>
        public int Auslieferung_SpPicklistenAusliefernLokaleLager(
            int? nLieferscheinProLager,
            int? kBenutzer,
            int? kSessionId)
        {
            return 0;
        }

        /// <summary>
        /// The pakete string and nVersandSetzen are ignored. The result is 0.
        /// </summary>
        public int Auslieferung_SpPicklistenAusliefernPaketeErzeugen(
            string pakete,
            int? nVersandSetzen,
            int? kBenutzer,
            int? kSessionId)
        {
            return 0;
        }

        /// <summary>
        /// Convenience form: it forwards to the overload below and drops the procResult it reports.
        /// </summary>
        public System.Collections.Generic.List<Torlenex.JTLWawi.JtlWawi1_0.Entities.Auslieferung_SpPicklistenAusliefernUmlagerungenReturnModel> Auslieferung_SpPicklistenAusliefernUmlagerungen(int? kBenutzer, int? kSessionId)
        {
            // Declared only to satisfy the out parameter of the overload. Its value is discarded.
            int procResult;
            return this.Auslieferung_SpPicklistenAusliefernUmlagerungen(kBenutzer, kSessionId, out procResult);
        }

        /// <summary>
        /// Sets procResult to 0 and returns an empty list, whatever the two keys are.
        /// </summary>
        public System.Collections.Generic.List<Torlenex.JTLWawi.JtlWawi1_0.Entities.Auslieferung_SpPicklistenAusliefernUmlagerungenReturnModel> Auslieferung_SpPicklistenAusliefernUmlagerungen(int? kBenutzer, int? kSessionId, out int procResult)
        {
            procResult = 0;
            // A new list on each call, so a caller that adds to it does not change what later
            // calls return.
            return new System.Collections.Generic.List<Torlenex.JTLWawi.JtlWawi1_0.Entities.Auslieferung_SpPicklistenAusliefernUmlagerungenReturnModel>();
        }

        /// <summary>
        /// Ignores both keys and returns 0.
        /// </summary>
        public int Auslieferung_SpPicklistenAusliefernWmsBoxenFreigeben(int? kBenutzer, int? kSessionId)
        {
            return 0;
        }

        /// <summary>
        /// Ignores both keys and returns 0.
        /// </summary>
        public int Auslieferung_SpPicklistenStuecklistenFix(int? kBenutzer, int? kSessionId)
        {
            return 0;
        }

        /// <summary>
        /// Neither the bestellungen string nor nTeillieferung is read. xResult comes back null, and
        /// 0 is returned.
        /// </summary>
        public int Auslieferung_SpPicklistenUebernehmen(
            string bestellungen,
            int? kBenutzer,
            bool? nTeillieferung,
            int? kSessionId,
            out string xResult)
        {
            // Null, as in Auslieferung_SpPicklistenAusliefern.
            xResult = null;
            return 0;
        }

        /// <summary>
        /// Returns 0. No pick lists are discarded.
        /// </summary>
        public int Auslieferung_SpPicklistenVerwerfen(int? kBenutzer, int? kSessionId)
        {
            return 0;
        }

        /// <summary>
        /// The position key is a long? here, unlike the int? keys elsewhere. It and fAnzahl are
        /// ignored, so a zero, negative or null quantity gives 0.
        /// </summary>
        public int Auslieferung_SpReserviereBestellposition(
            long? kBestellPos,
            decimal? fAnzahl,
            int? nOptions,
            string laeger,
            string warenlagereingaenge,
            int? kBenutzer,
            int? kSessionId)
        {
            return 0;
        }

        /// <summary>
        /// Plural form taking positions as a string. The string is not parsed, and the result is 0.
        /// </summary>
        public int Auslieferung_SpReserviereBestellpositionen(
            string bestellpositionen,
            string laeger,
            string warenlagereingaenge,
            int? nOptions,
            int? kBenutzer,
            int? kSessionId)
        {
            return 0;
        }

        /// <summary>
        /// Same shape as the positions variant, keyed by bestellungen. It returns 0.
        /// </summary>
        public int Auslieferung_SpReserviereBestellungen(
            string bestellungen,
            string laeger,
            string warenlagereingaenge,
            int? nOptions,
            int? kBenutzer,
            int? kSessionId)
        {
            return 0;
        }

        /// <summary>
        /// Both strings are ignored, and 0 is returned.
        /// </summary>
        public int Auslieferung_SpReserviereSeriennummern(string picklistePos, string seriennummern)
        {
            return 0;
        }

        /// <summary>
        /// Returns 0 without booking anything.
        /// </summary>
        public int Bestand_SpInventurBuchen(int? kBenutzer)
        {
            return 0;
        }

        /// <summary>
        /// Returns 0 for any action name, including null.
        /// </summary>
        public int CustomWorkflows_CheckAction(string actionName)
        {
            return 0;
        }

        /// <summary>
        /// Returns 0, and no display name is stored.
        /// </summary>
        public int CustomWorkflows_SetActionDisplayName(string actionName, string displayName)
        {
            return 0;
        }

        /// <summary>
        /// Returns 0, and no display name is stored.
        /// </summary>
        public int CustomWorkflows_SetActionParameterDisplayName(string parameterName, string displayName)
        {
            return 0;
        }

        /// <summary>
        /// None of the 18 parameters is read. This includes command and execute, so nothing is run
        /// whatever their values.
        /// </summary>
        public int CommandExecute(
            string databaseContext,
            string command,
            string commandType,
            int? mode,
            string comment,
            string databaseName,
            string schemaName,
            string objectName,
            string objectType,
            string indexName,
            int? indexType,
            string statisticsName,
            int? partitionNumber,
            string extendedInfo,
            int? lockMessageSeverity,
            string executeAsUser,
            string logToTable,
            string execute)
        {
            return 0;
        }

        /// <summary>
        /// Returns 0 for any table and column name. It has the same signature as
        /// SpDropColumnConstraints below, and both return 0.
        /// </summary>
        public int DropColumnConstraints(string tableName, string columnName)
        {
            return 0;
        }

        /// <summary>
        /// None of the many tuning parameters is read. Null, empty or out-of-range values all give
        /// 0, and no index is touched.
        /// </summary>
        public int IndexOptimize(
            string databases,
            string fragmentationLow,
            string fragmentationMedium,
            string fragmentationHigh,
            int? fragmentationLevel1,
            int? fragmentationLevel2,
            int? minNumberOfPages,
            int? maxNumberOfPages,
            string sortInTempdb,
            int? maxDop,
            int? fillFactor,
            string padIndex,
            string lobCompaction,
            string updateStatistics,
            string onlyModifiedStatistics,
            int? statisticsModificationLevel,
            int? statisticsSample,
            string statisticsResample,
            string partitionLevel,
            string msShippedObjects,
            string indexes,
            int? timeLimit,
            int? delay,
            int? waitAtLowPriorityMaxDuration,
            string waitAtLowPriorityAbortAfterWait,
            string resumable,
            string availabilityGroups,
            int? lockTimeout,
            int? lockMessageSeverity,
            string stringDelimiter,
            string databaseOrder,
            string databasesInParallel,
            string executeAsUser,
            string logToTable,
            string execute)
        {
            return 0;
        }

        /// <summary>
        /// Convenience form of SpBlitz without procResult. It passes every argument through and
        /// discards the status.
        /// </summary>
        public System.Collections.Generic.List<Torlenex.JTLWawi.JtlWawi1_0.Entities.SpBlitzReturnModel> SpBlitz(
            byte? help,
            byte? checkUserDatabaseObjects,
            byte? checkProcedureCache,
            string outputType,
            byte? outputProcedureCache,
            string checkProcedureCacheFilter,
            byte? checkServerInfo,
            string skipChecksServer,
            string skipChecksDatabase,
            string skipChecksSchema,
            string skipChecksTable,
            int? ignorePrioritiesBelow,
            int? ignorePrioritiesAbove,
            string outputServerName,
            string outputDatabaseName,
            string outputSchemaName,
            string outputTableName,
            byte? outputXmLasNvarchar,
            string emailRecipients,
            string emailProfile,
            byte? summaryMode,
            byte? bringThePain,
            string usualDbOwner,
            byte? skipBlockingChecks,
            byte? debug,
            out string version,
            out DateTime? versionDate,
            bool? versionCheckMode)
        {
            int procResult;
            // Arguments are forwarded in declaration order, with procResult added as the final out
            // parameter. The outputs version and versionDate are filled by the overload.
            return this.SpBlitz(help, checkUserDatabaseObjects, checkProcedureCache, outputType, outputProcedureCache, checkProcedureCacheFilter, checkServerInfo, skipChecksServer, skipChecksDatabase, skipChecksSchema, skipChecksTable, ignorePrioritiesBelow, ignorePrioritiesAbove, outputServerName, outputDatabaseName, outputSchemaName, outputTableName, outputXmLasNvarchar, emailRecipients, emailProfile, summaryMode, bringThePain, usualDbOwner, skipBlockingChecks, debug, out version, out versionDate, versionCheckMode, out procResult);
        }

        /// <summary>
        /// Full form. It fills the three outputs with fixed values and returns an empty result
        /// list.
        /// </summary>
        public System.Collections.Generic.List<Torlenex.JTLWawi.JtlWawi1_0.Entities.SpBlitzReturnModel> SpBlitz(
            byte? help,
            byte? checkUserDatabaseObjects,
            byte? checkProcedureCache,
            string outputType,
            byte? outputProcedureCache,
            string checkProcedureCacheFilter,
            byte? checkServerInfo,
            string skipChecksServer,
            string skipChecksDatabase,
            string skipChecksSchema,
            string skipChecksTable,
            int? ignorePrioritiesBelow,
            int? ignorePrioritiesAbove,
            string outputServerName,
            string outputDatabaseName,
            string outputSchemaName,
            string outputTableName,
            byte? outputXmLasNvarchar,
            string emailRecipients,
            string emailProfile,
            byte? summaryMode,
            byte? bringThePain,
            string usualDbOwner,
            byte? skipBlockingChecks,
            byte? debug,
            out string version,
            out DateTime? versionDate,
            bool? versionCheckMode,
            out int procResult)
        {
            // version is null, so a caller that formats it must handle null.
            version = null;
            // Wraps default(DateTime), which is DateTime.MinValue. HasValue is therefore true, not
            // false, on every call.
            versionDate = new DateTime?(new DateTime());
            procResult = 0;
            // A fresh empty list, so enumerating it yields nothing.
            return new System.Collections.Generic.List<Torlenex.JTLWawi.JtlWawi1_0.Entities.SpBlitzReturnModel>();
        }

        /// <summary>
        /// Unlike SpBlitz, this method has no procResult overload and returns 0 directly. The
        /// outputs follow the same convention: version is null, and versionDate holds
        /// DateTime.MinValue.
        /// </summary>
        public int SpBlitzFirst(
            string logMessage,
            byte? help,
            DateTimeOffset? asOf,
            byte? expertMode,
            int? seconds,
            string outputType,
            string outputServerName,
            string outputDatabaseName,
            string outputSchemaName,
            string outputTableName,
            string outputTableNameFileStats,
            string outputTableNamePerfmonStats,
            string outputTableNameWaitStats,
            string outputTableNameBlitzCache,
            string outputTableNameBlitzWho,
            byte? outputTableRetentionDays,
            byte? outputXmLasNvarchar,
            string filterPlansByDatabase,
            byte? checkProcedureCache,
            byte? checkServerInfo,
            int? fileLatencyThresholdMs,
            byte? sinceStartup,
            byte? showSleepingSpiDs,
            bool? blitzCacheSkipAnalysis,
            decimal? memoryGrantThresholdPct,
            int? logMessageCheckId,
            byte? logMessagePriority,
            string logMessageFindingsGroup,
            string logMessageFinding,
            string logMessageUrl,
            DateTimeOffset? logMessageCheckDate,
            bool? debug,
            out string version,
            out DateTime? versionDate,
            bool? versionCheckMode)
        {
            version = null;
            // Non-null, holding DateTime.MinValue.
            versionDate = new DateTime?(new DateTime());
            return 0;
        }

        /// <summary>
        /// None of the filters is read. Only the two version outputs are set, the same way as in
        /// SpBlitz, and 0 is returned.
        /// </summary>
        public int SpBlitzIndex(
            string databaseName,
            string schemaName,
            string tableName,
            byte? mode,
            byte? filter,
            bool? skipPartitions,
            bool? skipStatistics,
            bool? getAllDatabases,
            bool? bringThePain,
            string ignoreDatabases,
            int? thresholdMb,
            string outputType,
            string outputServerName,
            string outputDatabaseName,
            string outputSchemaName,
            string outputTableName,
            bool? includeInactiveIndexes,
            bool? showAllMissingIndexRequests,
            string sortOrder,
            string sortDirection,
            byte? help,
            bool? debug,
            out string version,
            out DateTime? versionDate,
            bool? versionCheckMode)
        {
            version = null;
            versionDate = new DateTime?(new DateTime());
            return 0;
        }

        /// <summary>
        /// The date range is ignored, so a startDate after endDate is accepted. The outputs and
        /// return value match SpBlitzIndex.
        /// </summary>
        public int SpBlitzLock(
            int? top,
            string databaseName,
            DateTime? startDate,
            DateTime? endDate,
            string objectName,
            string storedProcName,
            string appName,
            string hostName,
            string loginName,
            string eventSessionPath,
            bool? victimsOnly,
            bool? debug,
            bool? help,
            out string version,
            out DateTime? versionDate,
            bool? versionCheckMode,
            string outputDatabaseName,
            string outputSchemaName,
            string outputTableName,
            bool? exportToExcel)
        {
            version = null;
            versionDate = new DateTime?(new DateTime());
            return 0;
        }

        /// <summary>
        /// Convenience form. It forwards all arguments and discards procResult. Here procResult
        /// follows sortOrder rather than the version outputs, so argument order differs from
        /// SpBlitz.
        /// </summary>
        public System.Collections.Generic.List<Torlenex.JTLWawi.JtlWawi1_0.Entities.SpBlitzWhoReturnModel> SpBlitzWho(
            byte? help,
            byte? showSleepingSpiDs,
            bool? expertMode,
            bool? debug,
            string outputDatabaseName,
            string outputSchemaName,
            string outputTableName,
            byte? outputTableRetentionDays,
            int? minElapsedSeconds,
            int? minCpuTime,
            int? minLogicalReads,
            int? minPhysicalReads,
            int? minWrites,
            int? minTempdbMb,
            int? minRequestedMemoryKb,
            int? minBlockingSeconds,
            DateTimeOffset? checkDateOverride,
            out string version,
            out DateTime? versionDate,
            bool? versionCheckMode,
            string sortOrder)
        {
            int procResult;
            // The order of the forwarded arguments must match the overload below exactly. Swapping
            // two neighbouring parameters of the same type would still compile.
            return this.SpBlitzWho(help, showSleepingSpiDs, expertMode, debug, outputDatabaseName, outputSchemaName, outputTableName, outputTableRetentionDays, minElapsedSeconds, minCpuTime, minLogicalReads, minPhysicalReads, minWrites, minTempdbMb, minRequestedMemoryKb, minBlockingSeconds, checkDateOverride, out version, out versionDate, versionCheckMode, sortOrder, out procResult);
        }

        /// <summary>
        /// Full form. It sets version to null and versionDate to DateTime.MinValue, reports
        /// procResult 0, and returns an empty list. The minimum thresholds are never applied.
        /// </summary>
        public System.Collections.Generic.List<Torlenex.JTLWawi.JtlWawi1_0.Entities.SpBlitzWhoReturnModel> SpBlitzWho(
            byte? help,
            byte? showSleepingSpiDs,
            bool? expertMode,
            bool? debug,
            string outputDatabaseName,
            string outputSchemaName,
            string outputTableName,
            byte? outputTableRetentionDays,
            int? minElapsedSeconds,
            int? minCpuTime,
            int? minLogicalReads,
            int? minPhysicalReads,
            int? minWrites,
            int? minTempdbMb,
            int? minRequestedMemoryKb,
            int? minBlockingSeconds,
            DateTimeOffset? checkDateOverride,
            out string version,
            out DateTime? versionDate,
            bool? versionCheckMode,
            string sortOrder,
            out int procResult)
        {
            version = null;
            versionDate = new DateTime?(new DateTime());
            procResult = 0;
            return new System.Collections.Generic.List<Torlenex.JTLWawi.JtlWawi1_0.Entities.SpBlitzWhoReturnModel>();
        }

        /// <summary>
        /// Returns 0. No attribute is created, and the ten arguments are not validated.
        /// </summary>
        public int SpAddAttribut(
            string cWertVarChar,
            string cName,
            string cGruppeName,
            string cBeschreibung,
            int? kSprache,
            int? kFeldTyp,
            int? nIstStandard,
            int? nIstMehrsprachig,
            string cWertListe,
            int? nBezugstyp)
        {
            return 0;
        }

        /// <summary>
        /// Convenience form that drops procResult.
        /// </summary>
        public System.Collections.Generic.List<Torlenex.JTLWawi.JtlWawi1_0.Entities.SpAddGlobalenTextReturnModel> SpAddGlobalenText(
            string cWertVarChar,
            string cName,
            string cGruppeName,
            string cBeschreibung,
            string cSprache)
        {
            int procResult;
            return this.SpAddGlobalenText(cWertVarChar, cName, cGruppeName, cBeschreibung, cSprache, out procResult);
        }

        /// <summary>
        /// Returns an empty list and procResult 0, for any text, group or language, null included.
        /// </summary>
        public System.Collections.Generic.List<Torlenex.JTLWawi.JtlWawi1_0.Entities.SpAddGlobalenTextReturnModel> SpAddGlobalenText(
            string cWertVarChar,
            string cName,
            string cGruppeName,
            string cBeschreibung,
            string cSprache,
            out int procResult)
        {
            procResult = 0;
            return new System.Collections.Generic.List<Torlenex.JTLWawi.JtlWawi1_0.Entities.SpAddGlobalenTextReturnModel>();
        }

        /// <summary>
        /// Returns 0. The address table is not read.
        /// </summary>
        public int SpAdresseDelete(IUserDefinedTableType adresse)
        {
            return 0;
        }

        /// <summary>
        /// Returns 0 whether callerKundeInsert is true, false or null.
        /// </summary>
        public int SpAdresseInsert(IUserDefinedTableType adresse, bool? callerKundeInsert)
        {
            return 0;
        }

        /// <summary>
        /// Returns 0. The address table is not read.
        /// </summary>
        public int SpAdresseUpdate(IUserDefinedTableType datenAdresse)
        {
            return 0;
        }

        /// <summary>
        /// Convenience form of SpAktiveMandanten that discards procResult.
        /// </summary>
        public System.Collections.Generic.List<Torlenex.JTLWawi.JtlWawi1_0.Entities.SpAktiveMandantenReturnModel> SpAktiveMandanten()
        {
            int procResult;
            return this.SpAktiveMandanten(out procResult);
        }

        /// <summary>
        /// Always yields an empty list, so a caller that picks the first entry must cope with there
        /// being none.
        /// </summary>
        public System.Collections.Generic.List<Torlenex.JTLWawi.JtlWawi1_0.Entities.SpAktiveMandantenReturnModel> SpAktiveMandanten(out int procResult)
        {
            procResult = 0;
            return new System.Collections.Generic.List<Torlenex.JTLWawi.JtlWawi1_0.Entities.SpAktiveMandantenReturnModel>();
        }

        /// <summary>
        /// The root key and both byte flags are ignored. The result is 0.
        /// </summary>
        public int SpApplyVisibilityRebateToSubCategories(int? kRoot, byte? nProcessVisibility, byte? nProcessRebate)
        {
            return 0;
        }

        /// <summary>
        /// Returns 0 for any key and flag.
        /// </summary>
        public int SpArtikelHistoryNachrechnen(int? kArtikel, int? nNurOhneLagerbesand)
        {
            return 0;
        }

        /// <summary>
        /// Each of the parameterless cleanup methods from here on returns 0 and removes nothing.
        /// </summary>
        public int SpBereinigenEaLog()
        {
            return 0;
        }

        public int SpBereinigenInaktiveArtikel()
        {
            return 0;
        }

        public int SpBereinigenInaktiveKategorien()
        {
            return 0;
        }

        public int SpBereinigenInaktiveLieferanten()
        {
            return 0;
        }

        public int SpBereinigenInaktiveVariationen()
        {
            return 0;
        }

        public int SpBereinigenVorlagenAngebote()
        {
            return 0;
        }

        /// <summary>
        /// Parameterless. It returns 0.
        /// </summary>
        public int SpBestellungenNichtBezahlteAufVorkommissionieren()
        {
            return 0;
        }

        /// <summary>
        /// Returns 0. The image table is not read.
        /// </summary>
        public int SpBildLoeschenWennNichtVerwendet(IUserDefinedTableType bilder)
        {
            return 0;
        }

        /// <summary>
        /// Returns 0 for any shop key, including null.
        /// </summary>
        public int SpCleanQueuesForShop(int? kShop)
        {
            return 0;
        }

        /// <summary>
        /// Ignores the source item and copy mode. The new item key comes back as 0.
        /// </summary>
        public int SpCopyEbayItem(int? kItemOld, int? kArtikelNew, int? kSteuerzone, int? nCopyEbaySpecificsMode, out int? kItemNew)
        {
            // 0 rather than null, so HasValue is true.
            kItemNew = 0;
            return 0;
        }

        /// <summary>
        /// Ignores every input, cLieferscheinNr included. It reports both outputs as 0 and returns
        /// 0.
        /// </summary>
        public int SpCreateLieferscheinFromPackArtikel(
            int? kBestellung,
            int? kBenutzer,
            int? kPickliste,
            string cLieferscheinNr,
            out int? kRetLieferschein,
            out int? nRetError)
        {
            // A non-null 0 key, the same on every call.
            kRetLieferschein = 0;
            // 0, so a caller that treats a non-zero value as an error sees none.
            nRetError = 0;
            return 0;
        }

        /// <summary>
        /// Returns 0. No constraint is dropped.
        /// </summary>
        public int SpDelAllUniqueConstraint(string cTabelle)
        {
            return 0;
        }

        /// <summary>
        /// Returns 0 for any table and column.
        /// </summary>
        public int SpDelConstraint(string cTabelle, string cSpalte)
        {
            return 0;
        }

        /// <summary>
        /// Same signature and result as DropColumnConstraints above.
        /// </summary>
        public int SpDropColumnConstraints(string tableName, string columnName)
        {
            return 0;
        }

        /// <summary>
        /// Returns 0. The invoice table is not read.
        /// </summary>
        public int SpEingangsrechnungStatusSetzen(IUserDefinedTableType xEingangsrechnungen)
        {
            return 0;
        }

        /// <summary>
        /// Ignores context. It reports zero deadlock retries and returns 0.
        /// </summary>
        public int SpErrorHandler(string context, out byte? deadlockRetries)
        {
            // The byte 0 converts implicitly to byte?, so the out value has a value of 0 rather
            // than being null. A retry loop driven by it sees zero retries.
            deadlockRetries = (byte)0;
            return 0;
        }

        /// <summary>
        /// The XML string is not parsed, and the result is 0.
        /// </summary>
        public int SpFulfillmentStockUpdate(string xFulfillmentWarenlagerEingaenge, int? kBenutzer, string cSessionId)
        {
            return 0;
        }

        /// <summary>
        /// Convenience form. kId is passed through to the overload, and procResult is dropped.
        /// </summary>
        public System.Collections.Generic.List<Torlenex.JTLWawi.JtlWawi1_0.Entities.SpGetAndUpdatePkReturnModel> SpGetAndUpdatePk(string cName, out int? kId)
        {
            int procResult;
            return this.SpGetAndUpdatePk(cName, out kId, out procResult);
        }

        /// <summary>
        /// The key comes back as 0 for any name. Calling it repeatedly never advances it.
        /// </summary>
        public System.Collections.Generic.List<Torlenex.JTLWawi.JtlWawi1_0.Entities.SpGetAndUpdatePkReturnModel> SpGetAndUpdatePk(string cName, out int? kId, out int procResult)
        {
            // Non-null 0 on every call.
            kId = 0;
            procResult = 0;
            return new System.Collections.Generic.List<Torlenex.JTLWawi.JtlWawi1_0.Entities.SpGetAndUpdatePkReturnModel>();
        }

        /// <summary>
        /// Convenience form. It discards procResult.
        /// </summary>
        public System.Collections.Generic.List<Torlenex.JTLWawi.JtlWawi1_0.Entities.SpGetItemsOfCategoryIncludingChildrenReturnModel> SpGetItemsOfCategoryIncludingChildren(int? kCategory)
        {
            int procResult;
            return this.SpGetItemsOfCategoryIncludingChildren(kCategory, out procResult);
        }

        /// <summary>
        /// Returns an empty list whatever category is given. No child categories are walked.
        /// </summary>
        public System.Collections.Generic.List<Torlenex.JTLWawi.JtlWawi1_0.Entities.SpGetItemsOfCategoryIncludingChildrenReturnModel> SpGetItemsOfCategoryIncludingChildren(int? kCategory, out int procResult)
        {
            procResult = 0;
            return new System.Collections.Generic.List<Torlenex.JTLWawi.JtlWawi1_0.Entities.SpGetItemsOfCategoryIncludingChildrenReturnModel>();
        }

        /// <summary>
        /// Returns a single model object rather than a list, and drops procResult.
        /// </summary>
        public Torlenex.JTLWawi.JtlWawi1_0.Entities.SpGetKategorienForLieferantReturnModel SpGetKategorienForLieferant(int? kLieferant)
        {
            int procResult;
            return this.SpGetKategorienForLieferant(kLieferant, out procResult);
        }

        public Torlenex.JTLWawi.JtlWawi1_0.Entities.SpGetKategorienForLieferantReturnModel SpGetKategorienForLieferant(int? kLieferant, out int procResult)
        {
            procResult = 0;
            // A new default-constructed instance, never null, so member access on the result does
            // not throw a NullReferenceException.
            return new Torlenex.JTLWawi.JtlWawi1_0.Entities.SpGetKategorienForLieferantReturnModel();
        }

        /// <summary>
        /// Convenience form that discards procResult.
        /// </summary>
        public System.Collections.Generic.List<Torlenex.JTLWawi.JtlWawi1_0.Entities.SpGetKategorienRabattByArtikelKeyReturnModel> SpGetKategorienRabattByArtikelKey(int? kArtikel)
        {
            int procResult;
            return this.SpGetKategorienRabattByArtikelKey(kArtikel, out procResult);
        }

        /// <summary>
        /// Empty list and procResult 0 for any article key.
        /// </summary>
        public System.Collections.Generic.List<Torlenex.JTLWawi.JtlWawi1_0.Entities.SpGetKategorienRabattByArtikelKeyReturnModel> SpGetKategorienRabattByArtikelKey(int? kArtikel, out int procResult)
        {
            procResult = 0;
            return new System.Collections.Generic.List<Torlenex.JTLWawi.JtlWawi1_0.Entities.SpGetKategorienRabattByArtikelKeyReturnModel>();
        }

        /// <summary>
        /// Convenience form. It passes the key table through and drops procResult.
        /// </summary>
        public System.Collections.Generic.List<Torlenex.JTLWawi.JtlWawi1_0.Entities.SpGetKategorienRabattByIdReturnModel> SpGetKategorienRabattById(IUserDefinedTableType kategorieKeys)
        {
            int procResult;
            return this.SpGetKategorienRabattById(kategorieKeys, out procResult);
        }

        /// <summary>
        /// The key table is not read. The result is an empty list.
        /// </summary>
        public System.Collections.Generic.List<Torlenex.JTLWawi.JtlWawi1_0.Entities.SpGetKategorienRabattByIdReturnModel> SpGetKategorienRabattById(IUserDefinedTableType kategorieKeys, out int procResult)
        {
            procResult = 0;
            return new System.Collections.Generic.List<Torlenex.JTLWawi.JtlWawi1_0.Entities.SpGetKategorienRabattByIdReturnModel>();
        }

        /// <summary>
        /// Convenience form that discards procResult.
        /// </summary>
        public System.Collections.Generic.List<Torlenex.JTLWawi.JtlWawi1_0.Entities.SpGetNewDruckJobReturnModel> SpGetNewDruckJob(int? kWarenlager, int? kWarenlagerPlatz)
        {
            int procResult;
            return this.SpGetNewDruckJob(kWarenlager, kWarenlagerPlatz, out procResult);
        }

        /// <summary>
        /// Returns an empty list, so a caller polling for print jobs finds none.
        /// </summary>
        public System.Collections.Generic.List<Torlenex.JTLWawi.JtlWawi1_0.Entities.SpGetNewDruckJobReturnModel> SpGetNewDruckJob(int? kWarenlager, int? kWarenlagerPlatz, out int procResult)
        {
            procResult = 0;
            return new System.Collections.Generic.List<Torlenex.JTLWawi.JtlWawi1_0.Entities.SpGetNewDruckJobReturnModel>();
        }

        /// <summary>
        /// Convenience form of SpGetNextBestellNr that discards procResult.
        /// </summary>
        public System.Collections.Generic.List<Torlenex.JTLWawi.JtlWawi1_0.Entities.SpGetNextBestellNrReturnModel> SpGetNextBestellNr()
        {
            int procResult;
            return this.SpGetNextBestellNr(out procResult);
        }

        /// <summary>
        /// Yields an empty list rather than a number. Successive calls return no sequence.
        /// </summary>
        public System.Collections.Generic.List<Torlenex.JTLWawi.JtlWawi1_0.Entities.SpGetNextBestellNrReturnModel> SpGetNextBestellNr(out int procResult)
        {
            procResult = 0;
            return new System.Collections.Generic.List<Torlenex.JTLWawi.JtlWawi1_0.Entities.SpGetNextBestellNrReturnModel>();
        }

        /// <summary>
        /// Returns 0 for any requested count, including zero, negative or null.
        /// </summary>
        public int SpGetNextEan(int? ammountOfEans)
        {
            return 0;
        }

        /// <summary>
        /// Convenience form of SpGetNextKundenNr that discards procResult.
        /// </summary>
        public System.Collections.Generic.List<Torlenex.JTLWawi.JtlWawi1_0.Entities.SpGetNextKundenNrReturnModel> SpGetNextKundenNr()
        {
            int procResult;
            return this.SpGetNextKundenNr(out procResult);
        }

        /// <summary>
        /// Empty list and procResult 0 on every call.
        /// </summary>
        public System.Collections.Generic.List<Torlenex.JTLWawi.JtlWawi1_0.Entities.SpGetNextKundenNrReturnModel> SpGetNextKundenNr(out int procResult)
        {
            procResult = 0;
            return new System.Collections.Generic.List<Torlenex.JTLWawi.JtlWawi1_0.Entities.SpGetNextKundenNrReturnModel>();
        }

        /// <summary>
        /// Convenience form. It forwards every argument, with nNoSelect after the out cNeueNummer,
        /// to the overload that also reports procResult.
        /// </summary>
        public Torlenex.JTLWawi.JtlWawi1_0.Entities.SpGetNextNummerReturnModel SpGetNextNummer(
            string cName,
            long? kFirma,
            byte? nNoUpdate,
            out string cNeueNummer,
            byte? nNoSelect)
        {
            int procResult;
            // cNeueNummer is assigned by the called overload, as its out parameter requires.
            // procResult is discarded once that call returns.
            return this.SpGetNextNummer(cName, kFirma, nNoUpdate, out cNeueNummer, nNoSelect, out procResult);
        }
    }
}
