/*
 * Stands in for the Wawi database context without touching a database. The three SaveChanges entry
 * points only count how often they were called. Each stored-procedure method ignores its
 * arguments, fills any out parameters with 0 or default values and returns 0, an empty list or a
 * new result model. Methods that return a result set come in pairs: the overload without
 * procResult forwards to the one with it and discards that code, so both give the same answer. The
 * only state this part keeps is SaveChangesCount, and no method here depends on another having
 * been called first.
 */
namespace Torlenex.JTLWawi.JtlWawi1_0.Storage
{
    using System;
    using System.Collections.Generic;
    using System.Threading;
    using System.Threading.Tasks;
    using System.Data.Entity;
    using System.Data.Entity.Infrastructure;
    using System.Data.Common;
    using System.Data.SqlClient;
    using Torlenex.JTLWawi.JtlWawi1_0.Entities;
  
    public partial class FakeJtlWawiDbContext : IJtlWawiDbContext, IDisposable
    {
        /// <summary>
        /// Counts every call to SaveChanges and to both SaveChangesAsync overloads, so a test can
        /// check whether the code under test saved. It starts at 0, is never reset here and can
        /// only be set inside this class. For example, one SaveChanges followed by one
        /// SaveChangesAsync leaves it at 2.
        /// </summary>
        public int SaveChangesCount { get; private set; }
        /// <summary>
        /// Records the call and always reports 1 affected row, whatever was added or changed, so
        /// callers that check for a positive count take their success path.
        /// </summary>
        public int SaveChanges()
        {
            SaveChangesCount++;
            return 1;
        }
        /// <summary>
        /// The counter is raised synchronously, before the task is created, so it already shows the
        /// call even if the caller never awaits the task. StartNew runs the delegate on the thread
        /// pool and the task completes with 1.
        /// </summary>
        public Task<int> SaveChangesAsync()
        {
            SaveChangesCount++;
            // The delegate only returns 1, so awaiting this task always yields 1 and it cannot
            // fault.
            return Task<int>.Factory.StartNew(() => 1);
        }

        /// <summary>
        /// Works like the overload above, but the token is handed to StartNew. If the token is
        /// already cancelled, the delegate does not run and the task ends as cancelled.
        /// SaveChangesCount has still been raised, because the increment happens before StartNew
        /// sees the token.
        /// </summary>
        public Task<int> SaveChangesAsync(CancellationToken cancellationToken)
        {
            SaveChangesCount++;
            return Task<int>.Factory.StartNew(() => 1, cancellationToken);
        }

        /// <summary>
        /// Empty because this part holds no connection or other resource. Being protected virtual,
        /// it lets a derived class release its own resources when disposing is true.
        /// </summary>
        protected virtual void Dispose(bool disposing)
        {
        }

        /// <summary>
        /// Forwards to Dispose(true). Because that method is empty in this class, calling Dispose
        /// once, twice or not at all changes nothing here, and the procedure methods keep answering
        /// afterwards.
        /// </summary>
        public void Dispose()
        {
            Dispose(true);
        }
        /// <summary>
        /// As with every int-returning procedure stub in this class, no argument is read, null or
        /// not, and the result is always 0. A test can therefore pass any values without causing a
        /// failure.
        /// </summary>
        public int Abgleich_SpKategorieShopsichtbarkeitFuerKindartikelVererben(int? kShop,int? kKategorie,int? nLoeschen)
        {
            return 0;
        }
        public int Abgleich_SpKategorieShopsichtbarkeitFuerKindartikelVererbenRekursiv(int? kShop,int? kKategorie,int? nLoeschen)
        {
            return 0;
        }
        public int Amazon_SpAmazonPosAendern(int? kAmazonBestellungPos,int? kAmazonBestellung,string cArtNr,string cName,int? nQuantityPurchased,decimal? fItemPrice,decimal? fItemTax,decimal? fShippingPrice,decimal? fShippingTax,string cOrderItemId,int? nVersandt,string cCarrier,string cTrackingNumber,DateTime? dEstimatedArrivalDate,string cFulfillmentCenterId,string cFullfillmentChannel,string cMerchantOrderItemid,int? nErrorCode,string cErrorMessage,DateTime? dErrorErstellt,decimal? fGeschenkverpackungKosten,string cGeschenkverpackungTyp,string cGrusstext,byte? nGeschenk,int? kFulfillmentAuftragPos,string cCustomUrl,string cCustomJson,string cArchiveUrl)
        {
            return 0;
        }
        public int Amazon_SpAmazonPosAnlegen(int? kAmazonBestellung,string cArtNr,string cName,int? nQuantityPurchased,decimal? fItemPrice,decimal? fItemTax,decimal? fShippingPrice,decimal? fShippingTax,string cOrderItemId,int? nVersandt,string cCarrier,string cTrackingNumber,DateTime? dEstimatedArrivalDate,string cFulfillmentCenterId,string cFullfillmentChannel,string cMerchantOrderItemid,int? nErrorCode,string cErrorMessage,DateTime? dErrorErstellt,decimal? fGeschenkverpackungKosten,string cGeschenkverpackungTyp,string cGrusstext,byte? nGeschenk,int? kFulfillmentAuftragPos,bool? nCustom,string cCustomJson,string cCustomUrl,string cShipCountry,string cArchiveUrl, out int? kAmazonBestellungPos)
        {
            // The out key is set to 0, not null, so a caller that reads kAmazonBestellungPos.Value
            // gets 0 instead of an InvalidOperationException. Every position created through this
            // method reports the same key, 0, so several created positions cannot be told apart by
            // key.
            kAmazonBestellungPos = 0;
            return 0;
        }
        public int Amazon_SpAmazonPosLoeschen(int? kAmazonBestellungPos)
        {
            return 0;
        }
        public int Amazon_SpErstelleExternenBelegGutschriftAusVcs(string transactionId,string invoiceNumber,int? userId,bool? nFehlerIgnorieren,int? benutzer, out int? kExternerBeleg)
        {
            // kExternerBeleg follows the same rule: it is 0 rather than null, so HasValue is true
            // even though nothing was created. The four sibling methods below set it the same way.
            kExternerBeleg = 0;
            return 0;
        }
        public int Amazon_SpErstelleExternenBelegGutschriftAusVcsLite(string transactionId,string invoiceNumber,int? userId,bool? nFehlerIgnorieren,int? benutzer, out int? kExternerBeleg)
        {
            kExternerBeleg = 0;
            return 0;
        }
        public int Amazon_SpErstelleExternenBelegRechnungAusVcs(string transactionId,string invoiceNumber,int? userId,bool? nFehlerIgnorieren,int? benutzer, out int? kExternerBeleg)
        {
            kExternerBeleg = 0;
            return 0;
        }
        public int Amazon_SpErstelleExternenBelegRechnungAusVcsLite(string transactionId,string invoiceNumber,int? userId,bool? nFehlerIgnorieren,int? benutzer, out int? kExternerBeleg)
        {
            kExternerBeleg = 0;
            return 0;
        }
        public int Amazon_SpErstelleExternenBelegVernichtungsbelegAusVcs(string invoiceNumber,int? userId,bool? nFehlerIgnorieren,int? benutzer, out int? kExternerBeleg)
        {
            kExternerBeleg = 0;
            return 0;
        }
        public int Amazon_SpErstelleFbaRetourePositionen(int? kUser)
        {
            return 0;
        }
        public int Amazon_SpErstelleFehlendePreiskonfigurationen()
        {
            return 0;
        }
        public int Amazon_SpExtrahiereKostenAusSettlement()
        {
            return 0;
        }
        /// <summary>
        /// Takes no arguments and returns 0 at once. The parameterless procedure stubs around it
        /// behave the same.
        /// </summary>
        public int Amazon_SpFbaBestandAbgleichen()
        {
            return 0;
        }
        public int Amazon_SpFbaBestandAbgleichVorbereiten()
        {
            return 0;
        }
        public int Amazon_SpHandleAufzuschaltendeAngeboteInBearbeitung(int? kUser,string cFehlerMeldung)
        {
            return 0;
        }
        /// <summary>
        /// The table-valued parameter is never enumerated or checked, so an empty, null or very
        /// large set all give the same 0.
        /// </summary>
        public int Amazon_SpIduUploadWawiGutschrift(SharedJtlWawiDb1_0.Ef.IUserDefinedTableType gutschriftIds)
        {
            return 0;
        }
        public int Amazon_SpIduUploadWawiRechnung(SharedJtlWawiDb1_0.Ef.IUserDefinedTableType rechnungIds)
        {
            return 0;
        }
        public int Amazon_SplitFulfillmentPositionen(int? kFulfillmentAuftrag,int? kLieferschein,int? nFulfillmentDienstleister)
        {
            return 0;
        }
        public int Amazon_SpRechnungsstellungFreigeben(int? userId, out int? anzahl)
        {
            // anzahl is set to 0, not left null, so a caller reading anzahl.Value sees 0.
            anzahl = 0;
            return 0;
        }
        public int Amazon_SpSchreibeAbgleichBestandHistory(int? nLimit,int? kUser)
        {
            return 0;
        }
        public int Amazon_SpVcsLiteSetzeFehlercode(string transactionId,string invoiceNumber,int? userId,int? fehlercode,byte? schweregrad,string meldung)
        {
            return 0;
        }
        public int Amazon_SpVcsLiteSetzeVerarbeitungsstatus(int? userId)
        {
            return 0;
        }
        public int Amazon_SpVcsSetzeFehlercode(string transactionId,string invoiceNumber,int? userId,int? fehlercode,byte? schweregrad,string meldung)
        {
            return 0;
        }
        public int Artikel_SpAktualisiereArtikelspeicher(SharedJtlWawiDb1_0.Ef.IUserDefinedTableType artikel)
        {
            return 0;
        }
        public int Artikel_SpAktualisiereLabels(SharedJtlWawiDb1_0.Ef.IUserDefinedTableType artikel)
        {
            return 0;
        }
        public int Artikel_SpAktualisiereStueckliste(SharedJtlWawiDb1_0.Ef.IUserDefinedTableType kArtikelStueckliste)
        {
            return 0;
        }
        public int Artikel_SpAktualisiereVarkombivater(SharedJtlWawiDb1_0.Ef.IUserDefinedTableType artikel)
        {
            return 0;
        }
        /// <summary>
        /// debug is ignored like every other argument. Passing true produces no extra output and
        /// still returns 0.
        /// </summary>
        public int Artikel_SpGpsrMigration(bool? debug)
        {
            return 0;
        }
        public int Artikel_SpWarenbestaendeUmbuchenNachLoeschenVonZustand(int? kBenutzer,int? kArtikelSource,int? kArtikelDestination,string kKommentarFuerLog)
        {
            return 0;
        }
        public int ArtikelVerwaltung_SpDeleteArtikelFromKategorie(SharedJtlWawiDb1_0.Ef.IUserDefinedTableType artikelKeys,int? targetKategorie)
        {
            return 0;
        }
        public int ArtikelVerwaltung_SpRemoveArtikelFromShop(SharedJtlWawiDb1_0.Ef.IUserDefinedTableType artikelKeys)
        {
            return 0;
        }
        public int Auslieferung_SpLieferantenbestellungZusatzpositionenErstellen(int? kLieferantenbestellung)
        {
            return 0;
        }
        public int Auslieferung_SpPicklisteBearbeiten(int? kPickliste,int? kBenutzer,int? kSessionId)
        {
            return 0;
        }
        public int Auslieferung_SpPicklistenAuftraegeEntfernen(string auftraege,int? kBenutzer,int? kSessionId)
        {
            return 0;
        }
        public int Auslieferung_SpPicklistenAusliefern(string xHinweise,string pakete,int? nOptions,int? kBenutzer,int? kSessionId, out string xResult)
        {
            // xResult comes back null, the default for string, rather than an empty string or any
            // content. Code that reads it has to cope with null.
            xResult = default(string);
            return 0;
        }
        public int Auslieferung_SpPicklistenAusliefernDropshipping(int? kBenutzer,int? kSessionId)
        {
            return 0;
        }
        public int Auslieferung_SpPicklistenAusliefernFulfillment(int? kBenutzer,int? kSessionId)
        {
            return 0;
        }
        public int Auslieferung_SpPicklistenAusliefernLokaleLager(int? nLieferscheinProLager,int? kBenutzer,int? kSessionId)
        {
            return 0;
        }
        public int Auslieferung_SpPicklistenAusliefernPaketeErzeugen(string pakete,int? nVersandSetzen,int? kBenutzer,int? kSessionId)
        {
            return 0;
        }
        public List<Auslieferung_SpPicklistenAusliefernUmlagerungenReturnModel> Auslieferung_SpPicklistenAusliefernUmlagerungen(int? kBenutzer,int? kSessionId)
        {
            int procResult;
            // Declares a local for the return code and forwards to the overload with out
            // procResult, dropping that code. The list returned is whatever the full overload
            // gives back, which is always empty.
            return Auslieferung_SpPicklistenAusliefernUmlagerungen(kBenutzer,kSessionId, out procResult);
        }

        public List<Auslieferung_SpPicklistenAusliefernUmlagerungenReturnModel> Auslieferung_SpPicklistenAusliefernUmlagerungen(int? kBenutzer,int? kSessionId, out int procResult)
        {
            procResult = 0;
            // procResult is 0, and a new list is created on each call. A caller that adds items to
            // it therefore changes no later result, and iterating it yields nothing.
            return new List<Auslieferung_SpPicklistenAusliefernUmlagerungenReturnModel>();
        }
        public int Auslieferung_SpPicklistenAusliefernWmsBoxenFreigeben(int? kBenutzer,int? kSessionId)
        {
            return 0;
        }
        public int Auslieferung_SpPicklistenStuecklistenFix(int? kBenutzer,int? kSessionId)
        {
            return 0;
        }
        public int Auslieferung_SpPicklistenUebernehmen(string bestellungen,int? kBenutzer,bool? nTeillieferung,int? kSessionId, out string xResult)
        {
            // Like the picklist delivery stub above, xResult is null and the numeric result is 0,
            // whatever bestellungen or nTeillieferung hold.
            xResult = default(string);
            return 0;
        }
        public int Auslieferung_SpPicklistenVerwerfen(int? kBenutzer,int? kSessionId)
        {
            return 0;
        }
        /// <summary>
        /// kBestellPos and fAnzahl are not validated, so null, negative or zero quantities are all
        /// accepted silently and 0 is returned.
        /// </summary>
        public int Auslieferung_SpReserviereBestellposition(long? kBestellPos,decimal? fAnzahl,int? nOptions,string laeger,string warenlagereingaenge,int? kBenutzer,int? kSessionId)
        {
            return 0;
        }
        public int Auslieferung_SpReserviereBestellpositionen(string bestellpositionen,string laeger,string warenlagereingaenge,int? nOptions,int? kBenutzer,int? kSessionId)
        {
            return 0;
        }
        public int Auslieferung_SpReserviereBestellungen(string bestellungen,string laeger,string warenlagereingaenge,int? nOptions,int? kBenutzer,int? kSessionId)
        {
            return 0;
        }
        public int Auslieferung_SpReserviereSeriennummern(string picklistePos,string seriennummern)
        {
            return 0;
        }
        public int Bestand_SpInventurBuchen(int? kBenutzer)
        {
            return 0;
        }
        public int Bestand_SpUpdateLagerbestandGesamt(SharedJtlWawiDb1_0.Ef.IUserDefinedTableType artikel,bool? debug)
        {
            return 0;
        }
        public int CustomWorkflows_CheckAction(string actionName)
        {
            return 0;
        }
        public int CustomWorkflows_SetActionDisplayName(string actionName,string displayName)
        {
            return 0;
        }
        public int CustomWorkflows_SetActionParameterDisplayName(string parameterName,string displayName)
        {
            return 0;
        }
        public DB_SpFilestreamAktivierenReturnModel DB_SpFilestreamAktivieren()
        {
            int procResult;
            // Forwards to the overload with procResult and discards the return code, so both
            // overloads hand back the same kind of new model.
            return DB_SpFilestreamAktivieren(out procResult);
        }

        public DB_SpFilestreamAktivierenReturnModel DB_SpFilestreamAktivieren(out int procResult)
        {
            procResult = 0;
            // Returns a new model built with its parameterless constructor, never null, so callers
            // can read its members without a null check. Those members hold whatever that
            // constructor leaves in them.
            return new DB_SpFilestreamAktivierenReturnModel();
        }
        public List<DB_SpFilestreamDeaktivierenReturnModel> DB_SpFilestreamDeaktivieren()
        {
            int procResult;
            return DB_SpFilestreamDeaktivieren(out procResult);
        }

        public List<DB_SpFilestreamDeaktivierenReturnModel> DB_SpFilestreamDeaktivieren(out int procResult)
        {
            procResult = 0;
            // A new, empty list is returned on each call, so a caller that iterates it sees no
            // rows.
            return new List<DB_SpFilestreamDeaktivierenReturnModel>();
        }
        public List<DBA_SpBlitzReturnModel> DBA_SpBlitz(byte? help,byte? checkUserDatabaseObjects,byte? checkProcedureCache,string outputType,byte? outputProcedureCache,string checkProcedureCacheFilter,byte? checkServerInfo,string skipChecksServer,string skipChecksDatabase,string skipChecksSchema,string skipChecksTable,int? ignorePrioritiesBelow,int? ignorePrioritiesAbove,string outputServerName,string outputDatabaseName,string outputSchemaName,string outputTableName,byte? outputXmLasNvarchar,string emailRecipients,string emailProfile,byte? summaryMode,byte? bringThePain,string usualDbOwner,byte? skipBlockingChecks,byte? debug, out string version, out DateTime? versionDate, bool? versionCheckMode)
        {
            int procResult;
            // Passes the full argument list on in the same order, with procResult appended last.
            // The two overloads differ only in whether the return code is exposed.
            return DBA_SpBlitz(help,checkUserDatabaseObjects,checkProcedureCache,outputType,outputProcedureCache,checkProcedureCacheFilter,checkServerInfo,skipChecksServer,skipChecksDatabase,skipChecksSchema,skipChecksTable,ignorePrioritiesBelow,ignorePrioritiesAbove,outputServerName,outputDatabaseName,outputSchemaName,outputTableName,outputXmLasNvarchar,emailRecipients,emailProfile,summaryMode,bringThePain,usualDbOwner,skipBlockingChecks,debug, out version, out versionDate, versionCheckMode, out procResult);
        }

        public List<DBA_SpBlitzReturnModel> DBA_SpBlitz(byte? help,byte? checkUserDatabaseObjects,byte? checkProcedureCache,string outputType,byte? outputProcedureCache,string checkProcedureCacheFilter,byte? checkServerInfo,string skipChecksServer,string skipChecksDatabase,string skipChecksSchema,string skipChecksTable,int? ignorePrioritiesBelow,int? ignorePrioritiesAbove,string outputServerName,string outputDatabaseName,string outputSchemaName,string outputTableName,byte? outputXmLasNvarchar,string emailRecipients,string emailProfile,byte? summaryMode,byte? bringThePain,string usualDbOwner,byte? skipBlockingChecks,byte? debug, out string version, out DateTime? versionDate, bool? versionCheckMode, out int procResult)
        {
            version = default(string);
            // default(DateTime) is converted to DateTime?, so versionDate comes back as
            // DateTime.MinValue with HasValue true, not as null. version, by contrast, is null.
            versionDate = default(DateTime);
            procResult = 0;
            return new List<DBA_SpBlitzReturnModel>();
        }
        public DBA_SpBlitzAnalysisReturnModel DBA_SpBlitzAnalysis(byte? help,DateTimeOffset? startDate,DateTimeOffset? endDate,string outputDatabaseName,string outputSchemaName,string outputTableNameBlitzFirst,string outputTableNameFileStats,string outputTableNamePerfmonStats,string outputTableNameWaitStats,string outputTableNameBlitzCache,string outputTableNameBlitzWho,string servername,string databasename,string blitzCacheSortorder,int? maxBlitzFirstPriority,int? readLatencyThreshold,int? writeLatencyThreshold,byte? waitStatsTop, out string version, out DateTime? versionDate, bool? versionCheckMode,bool? bringThePain,int? maxdop,bool? debug)
        {
            int procResult;
            // Uses the same forwarding pattern, but with a single result model instead of a list.
            // bringThePain, maxdop and debug come after the out parameters and are passed in that
            // same position.
            return DBA_SpBlitzAnalysis(help,startDate,endDate,outputDatabaseName,outputSchemaName,outputTableNameBlitzFirst,outputTableNameFileStats,outputTableNamePerfmonStats,outputTableNameWaitStats,outputTableNameBlitzCache,outputTableNameBlitzWho,servername,databasename,blitzCacheSortorder,maxBlitzFirstPriority,readLatencyThreshold,writeLatencyThreshold,waitStatsTop, out version, out versionDate, versionCheckMode, bringThePain,maxdop,debug, out procResult);
        }

        public DBA_SpBlitzAnalysisReturnModel DBA_SpBlitzAnalysis(byte? help,DateTimeOffset? startDate,DateTimeOffset? endDate,string outputDatabaseName,string outputSchemaName,string outputTableNameBlitzFirst,string outputTableNameFileStats,string outputTableNamePerfmonStats,string outputTableNameWaitStats,string outputTableNameBlitzCache,string outputTableNameBlitzWho,string servername,string databasename,string blitzCacheSortorder,int? maxBlitzFirstPriority,int? readLatencyThreshold,int? writeLatencyThreshold,byte? waitStatsTop, out string version, out DateTime? versionDate, bool? versionCheckMode,bool? bringThePain,int? maxdop,bool? debug, out int procResult)
        {
            version = default(string);
            versionDate = default(DateTime);
            procResult = 0;
            // Returns a new, empty model along with null version, MinValue versionDate and
            // procResult 0, regardless of startDate, endDate or any thresholds.
            return new DBA_SpBlitzAnalysisReturnModel();
        }
        /// <summary>
        /// No result set is modelled here, so there is no procResult overload. The method fills
        /// version and versionDate directly and returns 0, and the following sibling methods do the
        /// same.
        /// </summary>
        public int DBA_SpBlitzBackups(byte? help,int? hoursBack,string msdbName,string agName,int? restoreSpeedFullMBps,int? restoreSpeedDiffMBps,int? restoreSpeedLogMBps,byte? debug,bool? pushBackupHistoryToListener,string writeBackupsToListenerName,string writeBackupsToDatabaseName,int? writeBackupsLastHours, out string version, out DateTime? versionDate, bool? versionCheckMode)
        {
            version = default(string);
            versionDate = default(DateTime);
            return 0;
        }
        public int DBA_SpBlitzFirst(string logMessage,byte? help,DateTimeOffset? asOf,byte? expertMode,int? seconds,string outputType,string outputServerName,string outputDatabaseName,string outputSchemaName,string outputTableName,string outputTableNameFileStats,string outputTableNamePerfmonStats,string outputTableNameWaitStats,string outputTableNameBlitzCache,string outputTableNameBlitzWho,byte? outputTableRetentionDays,byte? outputXmLasNvarchar,string filterPlansByDatabase,byte? checkProcedureCache,byte? checkServerInfo,int? fileLatencyThresholdMs,byte? sinceStartup,byte? showSleepingSpiDs,bool? blitzCacheSkipAnalysis,decimal? memoryGrantThresholdPct,int? logMessageCheckId,byte? logMessagePriority,string logMessageFindingsGroup,string logMessageFinding,string logMessageUrl,DateTimeOffset? logMessageCheckDate,bool? debug, out string version, out DateTime? versionDate, bool? versionCheckMode)
        {
            version = default(string);
            versionDate = default(DateTime);
            return 0;
        }
        public int DBA_SpBlitzIndex(string databaseName,string schemaName,string tableName,byte? mode,byte? filter,bool? skipPartitions,bool? skipStatistics,bool? getAllDatabases,bool? showColumnstoreOnly,bool? bringThePain,string ignoreDatabases,int? thresholdMb,string outputType,string outputServerName,string outputDatabaseName,string outputSchemaName,string outputTableName,bool? includeInactiveIndexes,bool? showAllMissingIndexRequests,bool? showPartitionRanges,string sortOrder,string sortDirection,byte? help,bool? debug, out string version, out DateTime? versionDate, bool? versionCheckMode)
        {
            version = default(string);
            versionDate = default(DateTime);
            return 0;
        }
        public int DBA_SpBlitzLock(int? top,string databaseName,DateTime? startDate,DateTime? endDate,string objectName,string storedProcName,string appName,string hostName,string loginName,string eventSessionPath,bool? victimsOnly,bool? debug,bool? help, out string version, out DateTime? versionDate, bool? versionCheckMode,string outputDatabaseName,string outputSchemaName,string outputTableName,bool? exportToExcel)
        {
            version = default(string);
            versionDate = default(DateTime);
            return 0;
        }
        public List<DBA_SpBlitzWhoReturnModel> DBA_SpBlitzWho(byte? help,byte? showSleepingSpiDs,bool? expertMode,bool? debug,string outputDatabaseName,string outputSchemaName,string outputTableName,byte? outputTableRetentionDays,int? minElapsedSeconds,int? minCpuTime,int? minLogicalReads,int? minPhysicalReads,int? minWrites,int? minTempdbMb,int? minRequestedMemoryKb,int? minBlockingSeconds,DateTimeOffset? checkDateOverride,bool? showActualParameters,bool? getOuterCommand,bool? getLiveQueryPlan, out string version, out DateTime? versionDate, bool? versionCheckMode,string sortOrder)
        {
            int procResult;
            // Forwards all arguments in their declared order. sortOrder sits after
            // versionCheckMode and before the appended procResult, so the order must match the
            // full overload exactly.
            return DBA_SpBlitzWho(help,showSleepingSpiDs,expertMode,debug,outputDatabaseName,outputSchemaName,outputTableName,outputTableRetentionDays,minElapsedSeconds,minCpuTime,minLogicalReads,minPhysicalReads,minWrites,minTempdbMb,minRequestedMemoryKb,minBlockingSeconds,checkDateOverride,showActualParameters,getOuterCommand,getLiveQueryPlan, out version, out versionDate, versionCheckMode,sortOrder, out procResult);
        }

        public List<DBA_SpBlitzWhoReturnModel> DBA_SpBlitzWho(byte? help,byte? showSleepingSpiDs,bool? expertMode,bool? debug,string outputDatabaseName,string outputSchemaName,string outputTableName,byte? outputTableRetentionDays,int? minElapsedSeconds,int? minCpuTime,int? minLogicalReads,int? minPhysicalReads,int? minWrites,int? minTempdbMb,int? minRequestedMemoryKb,int? minBlockingSeconds,DateTimeOffset? checkDateOverride,bool? showActualParameters,bool? getOuterCommand,bool? getLiveQueryPlan, out string version, out DateTime? versionDate, bool? versionCheckMode,string sortOrder, out int procResult)
        {
            version = default(string);
            versionDate = default(DateTime);
            procResult = 0;
            // The list is new and empty, so no minimum such as minElapsedSeconds or
            // minBlockingSeconds has any effect on what comes back.
            return new List<DBA_SpBlitzWhoReturnModel>();
        }
        public DBA_SpWhoIsActiveReturnModel DBA_SpWhoIsActive(string filter,string filterType,string notFilter,string notFilterType,bool? showOwnSpid,bool? showSystemSpids,byte? showSleepingSpids,bool? getFullInnerText,byte? getPlans,bool? getOuterCommand,bool? getTransactionInfo,byte? getTaskInfo,bool? getLocks,bool? getAvgTime,bool? getAdditionalInfo,bool? getMemoryInfo,bool? findBlockLeaders,byte? deltaInterval,string outputColumnList,string sortOrder,byte? formatOutput,string destinationTable,bool? returnSchema, out string schema,bool? help)
        {
            int procResult;
            // Forwards with help placed after out schema, as in the full overload's signature, and
            // drops procResult.
            return DBA_SpWhoIsActive(filter,filterType,notFilter,notFilterType,showOwnSpid,showSystemSpids,showSleepingSpids,getFullInnerText,getPlans,getOuterCommand,getTransactionInfo,getTaskInfo,getLocks,getAvgTime,getAdditionalInfo,getMemoryInfo,findBlockLeaders,deltaInterval,outputColumnList,sortOrder,formatOutput,destinationTable,returnSchema, out schema,help, out procResult);
        }

        public DBA_SpWhoIsActiveReturnModel DBA_SpWhoIsActive(string filter,string filterType,string notFilter,string notFilterType,bool? showOwnSpid,bool? showSystemSpids,byte? showSleepingSpids,bool? getFullInnerText,byte? getPlans,bool? getOuterCommand,bool? getTransactionInfo,byte? getTaskInfo,bool? getLocks,bool? getAvgTime,bool? getAdditionalInfo,bool? getMemoryInfo,bool? findBlockLeaders,byte? deltaInterval,string outputColumnList,string sortOrder,byte? formatOutput,string destinationTable,bool? returnSchema, out string schema,bool? help, out int procResult)
        {
            // schema is null even when returnSchema is true. The model returned is new and empty.
            schema = default(string);
            procResult = 0;
            return new DBA_SpWhoIsActiveReturnModel();
        }
        /// <summary>
        /// Nothing is run. Every argument, including execute and logToTable, is ignored, and the
        /// result is 0 whatever is passed.
        /// </summary>
        public int CommandExecute(string databaseContext,string command,string commandType,int? mode,string comment,string databaseName,string schemaName,string objectName,string objectType,string indexName,int? indexType,string statisticsName,int? partitionNumber,string extendedInfo,int? lockMessageSeverity,string executeAsUser,string logToTable,string execute)
        {
            return 0;
        }
        /// <summary>
        /// Nothing is dropped. tableName and columnName are never read, and 0 comes back even for
        /// names that match no table or column.
        /// </summary>
        public int DropColumnConstraints(string tableName,string columnName)
        {
            return 0;
        }
    }
}
