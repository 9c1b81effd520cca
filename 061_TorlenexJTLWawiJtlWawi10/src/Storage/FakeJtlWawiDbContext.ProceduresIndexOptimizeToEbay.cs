/*
 * Gives FakeJtlWawiDbContext fixed, database-free results for its IJtlWawiDbContext methods, and
 * no result depends on the arguments passed in. Methods typed int return 0. Methods typed as a
 * list of ReturnModel entities return a newly allocated empty list. SpGetKategorienForLieferant
 * and SpGetNextNummer return a new instance built with the parameterless constructor. Every out
 * parameter is assigned before return, as C# requires: nullable ints and the nullable byte get a
 * value of 0 (not null), the plain int procResult gets 0, and out strings get null. Each method
 * that returns a list or model comes in a pair, where the overload without procResult declares a
 * throwaway local and forwards to the overload that has it, so both share one body.
 */
namespace Torlenex.JTLWawi.JtlWawi1_0.Storage {
    using System.Data.Entity;
    using System.Data.Entity.Core.Objects;
    
    public partial class FakeJtlWawiDbContext : IJtlWawiDbContext, System.IDisposable {
        /// <summary>
        /// Returns 0 for any combination of options. None of the string or nullable parameters is
        /// read, so nulls, empty strings or out-of-range numbers such as a negative maxDop or a
        /// fillFactor of 500 all produce the same result.
        /// </summary>
        public int IndexOptimize(string databases, string fragmentationLow, string fragmentationMedium, string fragmentationHigh, System.Nullable<int> fragmentationLevel1, System.Nullable<int> fragmentationLevel2, System.Nullable<int> minNumberOfPages, System.Nullable<int> maxNumberOfPages, string sortInTempdb, System.Nullable<int> maxDop, System.Nullable<int> fillFactor, string padIndex, string lobCompaction, string updateStatistics, string onlyModifiedStatistics, System.Nullable<int> statisticsModificationLevel, System.Nullable<int> statisticsSample, string statisticsResample, string partitionLevel, string msShippedObjects, string indexes, System.Nullable<int> timeLimit, System.Nullable<int> delay, System.Nullable<int> waitAtLowPriorityMaxDuration, string waitAtLowPriorityAbortAfterWait, string resumable, string availabilityGroups, System.Nullable<int> lockTimeout, System.Nullable<int> lockMessageSeverity, string stringDelimiter, string databaseOrder, string databasesInParallel, string executeAsUser, string logToTable, string execute) {
            return 0;
        }
        /// <summary>
        /// Returns 0 without validating any argument, so a null cName or any kSprache value is
        /// accepted. A caller comparing the result with 0 always takes the zero branch.
        /// </summary>
        public int SpAddAttribut(string cWertVarChar, string cName, string cGruppeName, string cBeschreibung, System.Nullable<int> kSprache, System.Nullable<int> kFeldTyp, System.Nullable<int> nIstStandard, System.Nullable<int> nIstMehrsprachig, string cWertListe, System.Nullable<int> nBezugstyp) {
            return 0;
        }
        /// <summary>
        /// Overload for callers that don't need the result code. The local procResultParameter
        /// exists only to satisfy the out argument of the overload below, and its value is
        /// discarded.
        /// </summary>
        public System.Collections.Generic.List<Torlenex.JTLWawi.JtlWawi1_0.Entities.SpAddGlobalenTextReturnModel> SpAddGlobalenText(string cWertVarChar, string cName, string cGruppeName, string cBeschreibung, string cSprache) {
            int procResultParameter;
            // Forwarding means the list comes from the full overload, so a change to what is
            // returned only has to be made once, in the version with out procResult.
            return SpAddGlobalenText(cWertVarChar, cName, cGruppeName, cBeschreibung, cSprache, out procResultParameter);
        }
        /// <summary>
        /// procResult is set to default(int), which is 0, and the returned list is empty, so a
        /// foreach over the result runs zero times.
        /// </summary>
        public System.Collections.Generic.List<Torlenex.JTLWawi.JtlWawi1_0.Entities.SpAddGlobalenTextReturnModel> SpAddGlobalenText(string cWertVarChar, string cName, string cGruppeName, string cBeschreibung, string cSprache, out int procResult) {
            procResult = default(int);
            // A new list is allocated on every call rather than shared, so a caller that adds
            // items to the result cannot change what the next call returns.
            return new System.Collections.Generic.List<Torlenex.JTLWawi.JtlWawi1_0.Entities.SpAddGlobalenTextReturnModel>();
        }
        /// <summary>
        /// The table-type argument is never enumerated, so null or a table with any number of rows
        /// gives 0.
        /// </summary>
        public int SpAdresseDelete(SharedJtlWawiDb1_0.Ef.IUserDefinedTableType adresse) {
            return 0;
        }
        /// <summary>
        /// callerKundeInsert has no effect: true, false and null all yield 0.
        /// </summary>
        public int SpAdresseInsert(SharedJtlWawiDb1_0.Ef.IUserDefinedTableType adresse, System.Nullable<bool> callerKundeInsert) {
            return 0;
        }
        /// <summary>
        /// As with the delete and insert variants above, datenAdresse is not read and the result is
        /// 0.
        /// </summary>
        public int SpAdresseUpdate(SharedJtlWawiDb1_0.Ef.IUserDefinedTableType datenAdresse) {
            return 0;
        }
        /// <summary>
        /// Returns the empty list from the overload below. A caller reading result[0] gets
        /// ArgumentOutOfRangeException, because Count is 0.
        /// </summary>
        public System.Collections.Generic.List<Torlenex.JTLWawi.JtlWawi1_0.Entities.SpAktiveMandantenReturnModel> SpAktiveMandanten() {
            int procResultParameter;
            return SpAktiveMandanten(out procResultParameter);
        }
        public System.Collections.Generic.List<Torlenex.JTLWawi.JtlWawi1_0.Entities.SpAktiveMandantenReturnModel> SpAktiveMandanten(out int procResult) {
            procResult = default(int);
            return new System.Collections.Generic.List<Torlenex.JTLWawi.JtlWawi1_0.Entities.SpAktiveMandantenReturnModel>();
        }
        /// <summary>
        /// records, text and stichtag are all ignored, so a null stichtag and any DateTime give the
        /// same 0.
        /// </summary>
        public int SpAmazonBestellungenAnonymisieren(SharedJtlWawiDb1_0.Ef.IUserDefinedTableType records, string text, System.Nullable<System.DateTime> stichtag) {
            return 0;
        }
        /// <summary>
        /// The nullable byte flags are not checked, so any byte value or null is accepted and the
        /// result is 0.
        /// </summary>
        public int SpApplyVisibilityRebateToSubCategories(System.Nullable<int> kRoot, System.Nullable<byte> nProcessVisibility, System.Nullable<byte> nProcessRebate) {
            return 0;
        }
        /// <summary>
        /// kArtikel and nNurOhneLagerbesand are not read, so null for both gives the same 0 as
        /// concrete values.
        /// </summary>
        public int SpArtikelHistoryNachrechnen(System.Nullable<int> kArtikel, System.Nullable<int> nNurOhneLagerbesand) {
            return 0;
        }
        /// <summary>
        /// The parameterless methods from here to SpBestellungenNichtBezahlteAufVorkommissionieren
        /// each return the constant 0 and keep no state. Calling them repeatedly or in any order
        /// gives the same result.
        /// </summary>
        public int SpBereinigenEaLog() {
            return 0;
        }
        public int SpBereinigenInaktiveArtikel() {
            return 0;
        }
        public int SpBereinigenInaktiveKategorien() {
            return 0;
        }
        public int SpBereinigenInaktiveLieferanten() {
            return 0;
        }
        public int SpBereinigenInaktiveVariationen() {
            return 0;
        }
        public int SpBereinigenVorlagenAngebote() {
            return 0;
        }
        public int SpBestellungenNichtBezahlteAufVorkommissionieren() {
            return 0;
        }
        /// <summary>
        /// bilder is never enumerated, so an empty or null table gives 0 just like a populated one.
        /// </summary>
        public int SpBildLoeschenWennNichtVerwendet(SharedJtlWawiDb1_0.Ef.IUserDefinedTableType bilder) {
            return 0;
        }
        /// <summary>
        /// kShop may be null or any number; the result is 0 either way.
        /// </summary>
        public int SpCleanQueuesForShop(System.Nullable<int> kShop) {
            return 0;
        }
        /// <summary>
        /// kItemNew is assigned new Nullable&lt;int&gt;(0), so kItemNew.HasValue is true and
        /// kItemNew.Value is 0. Code that treats a null key as "no item" sees key 0 instead.
        /// </summary>
        public int SpCopyEbayItem(System.Nullable<int> kItemOld, System.Nullable<int> kArtikelNew, System.Nullable<int> kSteuerzone, System.Nullable<int> nCopyEbaySpecificsMode, out System.Nullable<int> kItemNew) {
            // The assignment is required because kItemNew is an out parameter; without it the
            // method does not compile.
            kItemNew = new System.Nullable<int>(0);
            return 0;
        }
        /// <summary>
        /// Both outputs are set to 0 with HasValue true, so kRetLieferschein is 0 and a check such
        /// as nRetError != 0 evaluates to false.
        /// </summary>
        public int SpCreateLieferscheinFromPackArtikel(System.Nullable<int> kBestellung, System.Nullable<int> kBenutzer, System.Nullable<int> kPickliste, string cLieferscheinNr, out System.Nullable<int> kRetLieferschein, out System.Nullable<int> nRetError) {
            kRetLieferschein = new System.Nullable<int>(0);
            nRetError = new System.Nullable<int>(0);
            return 0;
        }
        /// <summary>
        /// cTabelle is never read, so null or any table name gives 0. The two constraint methods
        /// below behave the same way for their table and column names.
        /// </summary>
        public int SpDelAllUniqueConstraint(string cTabelle) {
            return 0;
        }
        public int SpDelConstraint(string cTabelle, string cSpalte) {
            return 0;
        }
        public int SpDropColumnConstraints(string tableName, string columnName) {
            return 0;
        }
        /// <summary>
        /// Same pattern as the other methods taking records, text and stichtag: nothing is read and
        /// 0 is returned.
        /// </summary>
        public int SpEBayKaueferAnonymisieren(SharedJtlWawiDb1_0.Ef.IUserDefinedTableType records, string text, System.Nullable<System.DateTime> stichtag) {
            return 0;
        }
        /// <summary>
        /// xEingangsrechnungen is not enumerated, and the result is 0.
        /// </summary>
        public int SpEingangsrechnungStatusSetzen(SharedJtlWawiDb1_0.Ef.IUserDefinedTableType xEingangsrechnungen) {
            return 0;
        }
        /// <summary>
        /// deadlockRetries comes back as a nullable byte holding 0, not null, and the method
        /// returns 0 for any context string, including null.
        /// </summary>
        public int SpErrorHandler(string context, out System.Nullable<byte> deadlockRetries) {
            deadlockRetries = new System.Nullable<byte>(0);
            return 0;
        }
        /// <summary>
        /// xFulfillmentWarenlagerEingaenge is a plain string here rather than a table type. It is
        /// not parsed, so malformed or empty content goes undetected and 0 is returned.
        /// </summary>
        public int SpFulfillmentStockUpdate(string xFulfillmentWarenlagerEingaenge, System.Nullable<int> kBenutzer, string cSessionId) {
            return 0;
        }
        /// <summary>
        /// Only procResult is hidden here. kId is still passed through as an out argument, so the
        /// caller receives the 0 set in the full overload.
        /// </summary>
        public System.Collections.Generic.List<Torlenex.JTLWawi.JtlWawi1_0.Entities.SpGetAndUpdatePkReturnModel> SpGetAndUpdatePk(string cName, out System.Nullable<int> kId) {
            int procResultParameter;
            return SpGetAndUpdatePk(cName, out kId, out procResultParameter);
        }
        public System.Collections.Generic.List<Torlenex.JTLWawi.JtlWawi1_0.Entities.SpGetAndUpdatePkReturnModel> SpGetAndUpdatePk(string cName, out System.Nullable<int> kId, out int procResult) {
            // kId is 0 with HasValue true on every call regardless of cName, so successive calls
            // with the same name return the same key instead of increasing values.
            kId = new System.Nullable<int>(0);
            procResult = default(int);
            return new System.Collections.Generic.List<Torlenex.JTLWawi.JtlWawi1_0.Entities.SpGetAndUpdatePkReturnModel>();
        }
        /// <summary>
        /// Forwards to the full overload; a null kCategory is accepted and yields the same empty
        /// list.
        /// </summary>
        public System.Collections.Generic.List<Torlenex.JTLWawi.JtlWawi1_0.Entities.SpGetItemsOfCategoryIncludingChildrenReturnModel> SpGetItemsOfCategoryIncludingChildren(System.Nullable<int> kCategory) {
            int procResultParameter;
            return SpGetItemsOfCategoryIncludingChildren(kCategory, out procResultParameter);
        }
        public System.Collections.Generic.List<Torlenex.JTLWawi.JtlWawi1_0.Entities.SpGetItemsOfCategoryIncludingChildrenReturnModel> SpGetItemsOfCategoryIncludingChildren(System.Nullable<int> kCategory, out int procResult) {
            procResult = default(int);
            return new System.Collections.Generic.List<Torlenex.JTLWawi.JtlWawi1_0.Entities.SpGetItemsOfCategoryIncludingChildrenReturnModel>();
        }
        /// <summary>
        /// Unlike its neighbours, this pair returns a single SpGetKategorienForLieferantReturnModel
        /// rather than a list.
        /// </summary>
        public Torlenex.JTLWawi.JtlWawi1_0.Entities.SpGetKategorienForLieferantReturnModel SpGetKategorienForLieferant(System.Nullable<int> kLieferant) {
            int procResultParameter;
            return SpGetKategorienForLieferant(kLieferant, out procResultParameter);
        }
        public Torlenex.JTLWawi.JtlWawi1_0.Entities.SpGetKategorienForLieferantReturnModel SpGetKategorienForLieferant(System.Nullable<int> kLieferant, out int procResult) {
            procResult = default(int);
            // A fresh instance from the parameterless constructor is returned, never null, so
            // callers may read its members directly. Their values are whatever that type
            // initialises them to.
            return new Torlenex.JTLWawi.JtlWawi1_0.Entities.SpGetKategorienForLieferantReturnModel();
        }
        /// <summary>
        /// kArtikel does not influence the result; the full overload below returns an empty list.
        /// </summary>
        public System.Collections.Generic.List<Torlenex.JTLWawi.JtlWawi1_0.Entities.SpGetKategorienRabattByArtikelKeyReturnModel> SpGetKategorienRabattByArtikelKey(System.Nullable<int> kArtikel) {
            int procResultParameter;
            return SpGetKategorienRabattByArtikelKey(kArtikel, out procResultParameter);
        }
        public System.Collections.Generic.List<Torlenex.JTLWawi.JtlWawi1_0.Entities.SpGetKategorienRabattByArtikelKeyReturnModel> SpGetKategorienRabattByArtikelKey(System.Nullable<int> kArtikel, out int procResult) {
            procResult = default(int);
            return new System.Collections.Generic.List<Torlenex.JTLWawi.JtlWawi1_0.Entities.SpGetKategorienRabattByArtikelKeyReturnModel>();
        }
        /// <summary>
        /// kategorieKeys is handed on untouched and never enumerated, so a null table is accepted.
        /// </summary>
        public System.Collections.Generic.List<Torlenex.JTLWawi.JtlWawi1_0.Entities.SpGetKategorienRabattByIdReturnModel> SpGetKategorienRabattById(SharedJtlWawiDb1_0.Ef.IUserDefinedTableType kategorieKeys) {
            int procResultParameter;
            return SpGetKategorienRabattById(kategorieKeys, out procResultParameter);
        }
        public System.Collections.Generic.List<Torlenex.JTLWawi.JtlWawi1_0.Entities.SpGetKategorienRabattByIdReturnModel> SpGetKategorienRabattById(SharedJtlWawiDb1_0.Ef.IUserDefinedTableType kategorieKeys, out int procResult) {
            procResult = default(int);
            return new System.Collections.Generic.List<Torlenex.JTLWawi.JtlWawi1_0.Entities.SpGetKategorienRabattByIdReturnModel>();
        }
        /// <summary>
        /// Both location keys are ignored, and the full overload below returns an empty list every
        /// time.
        /// </summary>
        public System.Collections.Generic.List<Torlenex.JTLWawi.JtlWawi1_0.Entities.SpGetNewDruckJobReturnModel> SpGetNewDruckJob(System.Nullable<int> kWarenlager, System.Nullable<int> kWarenlagerPlatz) {
            int procResultParameter;
            return SpGetNewDruckJob(kWarenlager, kWarenlagerPlatz, out procResultParameter);
        }
        public System.Collections.Generic.List<Torlenex.JTLWawi.JtlWawi1_0.Entities.SpGetNewDruckJobReturnModel> SpGetNewDruckJob(System.Nullable<int> kWarenlager, System.Nullable<int> kWarenlagerPlatz, out int procResult) {
            procResult = default(int);
            return new System.Collections.Generic.List<Torlenex.JTLWawi.JtlWawi1_0.Entities.SpGetNewDruckJobReturnModel>();
        }
        /// <summary>
        /// No number is produced: the list is empty, so code that reads the first element to obtain
        /// a next number must handle Count == 0.
        /// </summary>
        public System.Collections.Generic.List<Torlenex.JTLWawi.JtlWawi1_0.Entities.SpGetNextBestellNrReturnModel> SpGetNextBestellNr() {
            int procResultParameter;
            return SpGetNextBestellNr(out procResultParameter);
        }
        public System.Collections.Generic.List<Torlenex.JTLWawi.JtlWawi1_0.Entities.SpGetNextBestellNrReturnModel> SpGetNextBestellNr(out int procResult) {
            procResult = default(int);
            return new System.Collections.Generic.List<Torlenex.JTLWawi.JtlWawi1_0.Entities.SpGetNextBestellNrReturnModel>();
        }
        /// <summary>
        /// Returns 0 whatever ammountOfEans is, including 0, negative values or null.
        /// </summary>
        public int SpGetNextEan(System.Nullable<int> ammountOfEans) {
            return 0;
        }
        /// <summary>
        /// Same shape as SpGetNextBestellNr: an empty list and a discarded result code.
        /// </summary>
        public System.Collections.Generic.List<Torlenex.JTLWawi.JtlWawi1_0.Entities.SpGetNextKundenNrReturnModel> SpGetNextKundenNr() {
            int procResultParameter;
            return SpGetNextKundenNr(out procResultParameter);
        }
        public System.Collections.Generic.List<Torlenex.JTLWawi.JtlWawi1_0.Entities.SpGetNextKundenNrReturnModel> SpGetNextKundenNr(out int procResult) {
            procResult = default(int);
            return new System.Collections.Generic.List<Torlenex.JTLWawi.JtlWawi1_0.Entities.SpGetNextKundenNrReturnModel>();
        }
        /// <summary>
        /// cNeueNummer sits between input parameters. This overload passes it straight through as
        /// out, so the caller still receives the value assigned in the full overload.
        /// </summary>
        public Torlenex.JTLWawi.JtlWawi1_0.Entities.SpGetNextNummerReturnModel SpGetNextNummer(string cName, System.Nullable<long> kFirma, System.Nullable<byte> nNoUpdate, out string cNeueNummer, System.Nullable<byte> nNoSelect) {
            int procResultParameter;
            return SpGetNextNummer(cName, kFirma, nNoUpdate, out cNeueNummer, nNoSelect, out procResultParameter);
        }
        public Torlenex.JTLWawi.JtlWawi1_0.Entities.SpGetNextNummerReturnModel SpGetNextNummer(string cName, System.Nullable<long> kFirma, System.Nullable<byte> nNoUpdate, out string cNeueNummer, System.Nullable<byte> nNoSelect, out int procResult) {
            // cNeueNummer is null, not an empty string, so calling cNeueNummer.Length or Trim() on
            // it throws NullReferenceException.
            cNeueNummer = default(string);
            procResult = default(int);
            // kFirma, nNoUpdate and nNoSelect do not change the result; for example, nNoSelect = 1
            // still returns a new model instance.
            return new Torlenex.JTLWawi.JtlWawi1_0.Entities.SpGetNextNummerReturnModel();
        }
        /// <summary>
        /// A null kRoot is passed on and produces the same empty list as any key.
        /// </summary>
        public System.Collections.Generic.List<Torlenex.JTLWawi.JtlWawi1_0.Entities.SpGetSubCategoriesReturnModel> SpGetSubCategories(System.Nullable<int> kRoot) {
            int procResultParameter;
            return SpGetSubCategories(kRoot, out procResultParameter);
        }
        public System.Collections.Generic.List<Torlenex.JTLWawi.JtlWawi1_0.Entities.SpGetSubCategoriesReturnModel> SpGetSubCategories(System.Nullable<int> kRoot, out int procResult) {
            procResult = default(int);
            return new System.Collections.Generic.List<Torlenex.JTLWawi.JtlWawi1_0.Entities.SpGetSubCategoriesReturnModel>();
        }
        /// <summary>
        /// gutschriften is not enumerated, and the result is 0.
        /// </summary>
        public int SpGutschriftEckdatenBerechnen(SharedJtlWawiDb1_0.Ef.IUserDefinedTableType gutschriften) {
            return 0;
        }
        public int SpGutschriftenAnonymisieren(SharedJtlWawiDb1_0.Ef.IUserDefinedTableType records, string text, System.Nullable<System.DateTime> stichtag) {
            return 0;
        }
        /// <summary>
        /// xResult is set to null, so a caller that parses it must first check for null. The
        /// nullable inputs such as dStorniert may all be null.
        /// </summary>
        public int SpGutschriftenStornieren(SharedJtlWawiDb1_0.Ef.IUserDefinedTableType gutschriften, System.Nullable<int> kGutschriftStornogrund, string cKommentar, System.Nullable<int> kBenutzer, System.Nullable<System.DateTime> dStorniert, out string xResult) {
            xResult = default(string);
            return 0;
        }
        /// <summary>
        /// Both xGutschrift and kGutschrift are ignored, so supplying either, both or neither gives
        /// 0.
        /// </summary>
        public int SpGutschriftposVonGutschriftLoeschen(string xGutschrift, System.Nullable<int> kGutschrift) {
            return 0;
        }
        /// <summary>
        /// The returned list is empty even when potentialDescendant contains kKategorie itself, so
        /// any "has rows" check on the result evaluates to false.
        /// </summary>
        public System.Collections.Generic.List<Torlenex.JTLWawi.JtlWawi1_0.Entities.SpIstKategorieUnterkategorieVonKategorieReturnModel> SpIstKategorieUnterkategorieVonKategorie(SharedJtlWawiDb1_0.Ef.IUserDefinedTableType potentialDescendant, System.Nullable<int> kKategorie) {
            int procResultParameter;
            return SpIstKategorieUnterkategorieVonKategorie(potentialDescendant, kKategorie, out procResultParameter);
        }
        public System.Collections.Generic.List<Torlenex.JTLWawi.JtlWawi1_0.Entities.SpIstKategorieUnterkategorieVonKategorieReturnModel> SpIstKategorieUnterkategorieVonKategorie(SharedJtlWawiDb1_0.Ef.IUserDefinedTableType potentialDescendant, System.Nullable<int> kKategorie, out int procResult) {
            procResult = default(int);
            return new System.Collections.Generic.List<Torlenex.JTLWawi.JtlWawi1_0.Entities.SpIstKategorieUnterkategorieVonKategorieReturnModel>();
        }
        /// <summary>
        /// The decimal inputs dProzent and dBetrag are not applied; a call with dProzent = 10 and
        /// dBetrag = 5 returns 0 just like one with nulls.
        /// </summary>
        public int SpKategorieDetailsArtikelAenderungen(System.Nullable<int> kRoot, System.Nullable<int> nVersandklasse, System.Nullable<int> nWarengruppe, System.Nullable<decimal> dProzent, System.Nullable<decimal> dBetrag, System.Nullable<byte> nRekursivVersandklasseWarengruppe, System.Nullable<byte> nRekursivBruttoPreise, System.Nullable<int> kSteuerzone) {
            return 0;
        }
        /// <summary>
        /// kindArtikel is not read, and 0 is returned.
        /// </summary>
        public int SpKinderVonVaeternLoesen(SharedJtlWawiDb1_0.Ef.IUserDefinedTableType kindArtikel) {
            return 0;
        }
        /// <summary>
        /// The same ignore-and-return-0 pattern as the other methods with records, text and
        /// stichtag.
        /// </summary>
        public int SpKundenAnonymisieren(SharedJtlWawiDb1_0.Ef.IUserDefinedTableType records, string text, System.Nullable<System.DateTime> stichtag) {
            return 0;
        }
        /// <summary>
        /// kBenutzer is a nullable short here rather than a nullable int, but the pair still
        /// follows the same empty-list pattern.
        /// </summary>
        public System.Collections.Generic.List<Torlenex.JTLWawi.JtlWawi1_0.Entities.SpLagerMigrationReturnModel> SpLagerMigration(System.Nullable<short> kBenutzer) {
            int procResultParameter;
            return SpLagerMigration(kBenutzer, out procResultParameter);
        }
        public System.Collections.Generic.List<Torlenex.JTLWawi.JtlWawi1_0.Entities.SpLagerMigrationReturnModel> SpLagerMigration(System.Nullable<short> kBenutzer, out int procResult) {
            procResult = default(int);
            return new System.Collections.Generic.List<Torlenex.JTLWawi.JtlWawi1_0.Entities.SpLagerMigrationReturnModel>();
        }
        /// <summary>
        /// records, text and stichtag are ignored, and the result is 0.
        /// </summary>
        public int SpLieferscheineAnonymisieren(SharedJtlWawiDb1_0.Ef.IUserDefinedTableType records, string text, System.Nullable<System.DateTime> stichtag) {
            return 0;
        }
        /// <summary>
        /// typeArtikel is never enumerated, and the result is 0 for any table.
        /// </summary>
        public int SpNextLieferdatum(SharedJtlWawiDb1_0.Ef.IUserDefinedTableType typeArtikel) {
            return 0;
        }
        /// <summary>
        /// Parameterless, and always 0.
        /// </summary>
        public int SpOptimieren() {
            return 0;
        }
        /// <summary>
        /// No quantity arithmetic happens: fAnzahl is not compared with any stock, so zero,
        /// negative or very large decimals all return 0.
        /// </summary>
        public int SpPlatzUmbuchen(System.Nullable<int> kArtikel, System.Nullable<decimal> fAnzahl, System.Nullable<int> kWarenlagerPLatzNeu, System.Nullable<int> kWarenlagerPlatzAlt, string cKommentar, System.Nullable<int> kBuchungsart, System.Nullable<int> kBenutzer, System.Nullable<int> kLhmNeu, System.Nullable<int> kLhmAlt, System.Nullable<System.DateTime> dMhd, string cChargenNr, string cSubsetNumber) {
            return 0;
        }
        /// <summary>
        /// kWarenlagerEingangNeu is 0 with HasValue true, whether or not kWarenlagerEingang or
        /// kWarenlagerPlatzNeu are null.
        /// </summary>
        public int SpPlatzUmbuchenAusfuehren(System.Nullable<int> kWarenlagerEingang, System.Nullable<decimal> fAnzahl, System.Nullable<int> kWarenlagerPlatzNeu, System.Nullable<int> kLhm, System.Nullable<int> kBuchungsart, System.Nullable<bool> callerIsPickliste, System.Nullable<int> kBenutzer, string cKommentar, out System.Nullable<int> kWarenlagerEingangNeu) {
            kWarenlagerEingangNeu = new System.Nullable<int>(0);
            return 0;
        }
        /// <summary>
        /// serialNumbers is ignored and kPicklistePosNeu is 0, so callers that look up the new
        /// position by this key receive key 0.
        /// </summary>
        public int SpPlatzUmbuchenPickposition(System.Nullable<int> kWarenlagerplatzNeu, System.Nullable<int> kPicklistePos, System.Nullable<int> kLhm, System.Nullable<int> kBuchungsart, System.Nullable<int> kBenutzer, System.Nullable<decimal> fAnzahl, string cKommentar, SharedJtlWawiDb1_0.Ef.IUserDefinedTableType serialNumbers, out System.Nullable<int> kPicklistePosNeu) {
            kPicklistePosNeu = new System.Nullable<int>(0);
            return 0;
        }
        /// <summary>
        /// No exception is thrown: errorNumber, errorData and withRollback are not read, and the
        /// call returns 0, so code relying on this call to stop control flow continues past it.
        /// </summary>
        public int SpRaiseError(System.Nullable<int> errorNumber, string errorData, System.Nullable<bool> withRollback) {
            return 0;
        }
        /// <summary>
        /// This method and the one below take no input and return 0.
        /// </summary>
        public int SpRefreshLaufendeNummern() {
            return 0;
        }
        public int SpSetSteuerCache() {
            return 0;
        }
        /// <summary>
        /// The shop key and the root category key are ignored, so null for either is accepted.
        /// </summary>
        public int SpShopWurzelKategoriesetzen(System.Nullable<int> kShop, System.Nullable<int> kWurzelkategorie) {
            return 0;
        }
        /// <summary>
        /// Parameterless, and returns 0.
        /// </summary>
        public int SpShopWurzelKategoriesetzenAlle() {
            return 0;
        }
        /// <summary>
        /// nFuerDropshippingAusfuehren has no effect; 0, 1 or null all return 0.
        /// </summary>
        public int SptLiefArtikelStandardsValidieren(System.Nullable<int> nFuerDropshippingAusfuehren) {
            return 0;
        }
        /// <summary>
        /// nReturn is 0 with HasValue true for any nAktiv value and any cMandant, including null.
        /// </summary>
        public int SpTurnSnapShotIsolation(System.Nullable<byte> nAktiv, string cMandant, out System.Nullable<int> nReturn) {
            nReturn = new System.Nullable<int>(0);
            return 0;
        }
        /// <summary>
        /// Parameterless, and returns 0.
        /// </summary>
        public int SpUpdateArtikelSpeicher() {
            return 0;
        }
        /// <summary>
        /// artikel is not enumerated, and 0 is returned.
        /// </summary>
        public int SpUpdateEbayBilderLaufendGeplant(SharedJtlWawiDb1_0.Ef.IUserDefinedTableType artikel) {
            return 0;
        }
        /// <summary>
        /// The debug flag does not change the output; true, false and null all give 0.
        /// </summary>
        public int SpUpdateLagerbestand(SharedJtlWawiDb1_0.Ef.IUserDefinedTableType artikel, System.Nullable<bool> debug) {
            return 0;
        }
        /// <summary>
        /// artikel is ignored, and the result is 0.
        /// </summary>
        public int SpUpdateLagerbestandProLager(SharedJtlWawiDb1_0.Ef.IUserDefinedTableType artikel) {
            return 0;
        }
        /// <summary>
        /// stuecklistenVaterArtikelKeys is never read, and the result is 0.
        /// </summary>
        public int SpUpdateLieferantenBestellungPosToFreiPosForStuecklistenVaeter(SharedJtlWawiDb1_0.Ef.IUserDefinedTableType stuecklistenVaterArtikelKeys) {
            return 0;
        }
        /// <summary>
        /// The three recursion flags are ignored: setting them all to 1 returns the same 0 as
        /// passing all nulls.
        /// </summary>
        public int SpVersendeKategorienArtikel(System.Nullable<int> kRoot, System.Nullable<byte> nKategorienRekursiv, System.Nullable<byte> nArtikelWurzel, System.Nullable<byte> nArtikelRekursiv) {
            return 0;
        }
        /// <summary>
        /// No delay takes place: sekundenDelay is not read, so the call returns 0 immediately
        /// instead of waiting.
        /// </summary>
        public int SpWaitRandom(System.Nullable<int> sekundenDelay) {
            return 0;
        }
        /// <summary>
        /// fEkNetto is not stored or validated, so a negative price is accepted and 0 is returned.
        /// </summary>
        public int SpWareneingangEinkaufspreisSetzen(System.Nullable<int> kLieferantenBestellungPos, System.Nullable<decimal> fEkNetto, System.Nullable<int> kWarenlagerEingang, System.Nullable<int> kBenutzer, string cKommentar) {
            return 0;
        }
        /// <summary>
        /// None of the many inputs is validated, so a null cName is accepted. kWarenlager comes
        /// back as 0 with HasValue true on every call, so two calls never yield distinct keys.
        /// </summary>
        public int SpWarenlagerAnlegen(string cName, string cKuerzel, string cLagerTyp, string cBeschreibung, string cStrasse, string cPlz, string cOrt, string cLand, string cAnsprechpartnerAnrede, string cAnsprechpartnerVorname, string cAnsprechpartnerName, string cAnsprechpartnerTel, string cAnsprechpartnerFax, string cAnsprechpartnerEMail, string cAnsprechpartnerAbteilung, string cBundesland, System.Nullable<int> kFirma, System.Nullable<int> kUser, System.Nullable<int> nFulfillment, System.Nullable<int> nLagerplatzVerwaltung, System.Nullable<int> nAuslieferungsPrio, System.Nullable<int> nPackStationAktiv, string cDimension1Name, string cDimension1Trennzeichen, System.Nullable<int> nDimension1Laenge, System.Nullable<int> nDimension1Typ, string cDimension2Name, string cDimension2Trennzeichen, System.Nullable<int> nDimension2Laenge, System.Nullable<int> nDimension2Typ, string cDimension3Name, string cDimension3Trennzeichen, System.Nullable<int> nDimension3Laenge, System.Nullable<int> nDimension3Typ, string cDimension4Name, string cDimension4Trennzeichen, System.Nullable<int> nDimension4Laenge, System.Nullable<int> nDimension4Typ, string cDimension5Name, string cDimension5Trennzeichen, System.Nullable<int> nDimension5Laenge, System.Nullable<int> nDimension5Typ, string cEmpfaengerFirma, System.Nullable<int> kQuellLager, System.Nullable<int> kZielLager, System.Nullable<int> nAktiv, string cFfnWarehouseId, out System.Nullable<int> kWarenlager) {
            kWarenlager = new System.Nullable<int>(0);
            return 0;
        }
        /// <summary>
        /// xPicklistePos and kPicklistePos are both ignored, and the result is 0.
        /// </summary>
        public int SpWarenlagerAusgangPicklistePos(string xPicklistePos, System.Nullable<int> kPicklistePos, string cKommentar, System.Nullable<int> kBenutzer) {
            return 0;
        }
        /// <summary>
        /// Like the method above, plus a serialNumbers table that is never enumerated.
        /// </summary>
        public int SpWarenlagerAusgangPicklistePosAusbuchen(string xPicklistePos, System.Nullable<int> kPicklistePos, string cKommentar, System.Nullable<int> kBenutzer, SharedJtlWawiDb1_0.Ef.IUserDefinedTableType serialNumbers) {
            return 0;
        }
        /// <summary>
        /// kWarenlagerAusgang is set to 0 with HasValue true. nHistorieNichtSchreiben has no
        /// effect, because nothing is written either way.
        /// </summary>
        public int SpWarenlagerAusgangSchreiben(string xWarenlagerAusgaenge, System.Nullable<int> kWarenLagerEingang, System.Nullable<int> kLieferscheinPos, System.Nullable<decimal> fAnzahl, string cKommentar, System.Nullable<int> kBenutzer, System.Nullable<int> kBuchungsart, System.Nullable<int> nHistorieNichtSchreiben, System.Nullable<int> kSessionId, out System.Nullable<int> kWarenlagerAusgang) {
            kWarenlagerAusgang = new System.Nullable<int>(0);
            return 0;
        }
        /// <summary>
        /// The out kWarenlagerEingang is 0. fAnzahl, fEkEinzel and the dates are not checked, so a
        /// dMhd earlier than dGeliefertAm is accepted.
        /// </summary>
        public int SpWarenlagerEingangSchreiben(string xWarenlagerEingaenge, System.Nullable<int> kArtikel, System.Nullable<int> kWarenLagerPlatz, System.Nullable<int> kLieferantenBestellungPos, System.Nullable<int> kBenutzer, System.Nullable<decimal> fAnzahl, System.Nullable<decimal> fEkEinzel, string cLieferscheinNr, string cChargenNr, System.Nullable<System.DateTime> dMhd, System.Nullable<System.DateTime> dGeliefertAm, string cKommentar, System.Nullable<int> kGutschriftPos, System.Nullable<int> kLhm, System.Nullable<int> kSessionId, System.Nullable<int> kBuchungsart, System.Nullable<int> kBestellPosUmlagerung, System.Nullable<int> kRmRetourePos, System.Nullable<int> nHistorieNichtSchreiben, out System.Nullable<int> kWarenlagerEingang) {
            kWarenlagerEingang = new System.Nullable<int>(0);
            return 0;
        }
        /// <summary>
        /// kOutWarenLagerEingang is passed through as out, while procResult is hidden in the local.
        /// </summary>
        public System.Collections.Generic.List<Torlenex.JTLWawi.JtlWawi1_0.Entities.SpWarenLagerEingangSplittReturnModel> SpWarenLagerEingangSplitt(System.Nullable<int> kWarenLagerEingang, System.Nullable<decimal> nSplittMenge, out System.Nullable<int> kOutWarenLagerEingang) {
            int procResultParameter;
            return SpWarenLagerEingangSplitt(kWarenLagerEingang, nSplittMenge, out kOutWarenLagerEingang, out procResultParameter);
        }
        public System.Collections.Generic.List<Torlenex.JTLWawi.JtlWawi1_0.Entities.SpWarenLagerEingangSplittReturnModel> SpWarenLagerEingangSplitt(System.Nullable<int> kWarenLagerEingang, System.Nullable<decimal> nSplittMenge, out System.Nullable<int> kOutWarenLagerEingang, out int procResult) {
            // nSplittMenge is not compared with any quantity, so splitting off 5, 0 or a negative
            // amount gives key 0 and an empty list alike.
            kOutWarenLagerEingang = new System.Nullable<int>(0);
            procResult = default(int);
            return new System.Collections.Generic.List<Torlenex.JTLWawi.JtlWawi1_0.Entities.SpWarenLagerEingangSplittReturnModel>();
        }
        /// <summary>
        /// kKunde is not read, and the result is 0.
        /// </summary>
        public int SpXmlBestellimportKundeLoeschen(System.Nullable<int> kKunde) {
            return 0;
        }
        /// <summary>
        /// records, text and stichtag are ignored, and 0 is returned.
        /// </summary>
        public int SpZahlungenAnonymisieren(SharedJtlWawiDb1_0.Ef.IUserDefinedTableType records, string text, System.Nullable<System.DateTime> stichtag) {
            return 0;
        }
        /// <summary>
        /// Parameterless, and returns 0.
        /// </summary>
        public int SpZulaufShopAktualisieren() {
            return 0;
        }
        /// <summary>
        /// The session Guid and the overwrite flag are ignored, and the result is 0 for any firmen
        /// table.
        /// </summary>
        public int DBTool_SpAnonymisierbareDaten(System.Nullable<System.DateTime> stichtag, SharedJtlWawiDb1_0.Ef.IUserDefinedTableType firmen, System.Nullable<System.Guid> session, System.Nullable<bool> overwrite, string text) {
            return 0;
        }
        /// <summary>
        /// spAnonymizeFunction is a plain string that is neither executed nor resolved. nObject and
        /// dStichtag do not affect the 0 result.
        /// </summary>
        public int DBTool_SpAnonymisieren(System.Nullable<int> nObject, System.Nullable<System.DateTime> dStichtag, string text, System.Nullable<System.Guid> session, string spAnonymizeFunction) {
            return 0;
        }
        /// <summary>
        /// records is not enumerated, and all other inputs are ignored.
        /// </summary>
        public int DBTool_SpFillAnonymisierungHistorie(SharedJtlWawiDb1_0.Ef.IUserDefinedTableType records, System.Nullable<int> nObject, System.Nullable<System.DateTime> dStichtag, string text) {
            return 0;
        }
        /// <summary>
        /// stichtag and firmen are ignored, and the result is 0.
        /// </summary>
        public int DBTool_SpInaktiveKunden(System.Nullable<System.DateTime> stichtag, SharedJtlWawiDb1_0.Ef.IUserDefinedTableType firmen) {
            return 0;
        }
        /// <summary>
        /// Still implemented with the same constant 0, so callers of this DEPRECATED_ member
        /// compile and run unchanged.
        /// </summary>
        public int DEPRECATED_SpAuftragEckdatenBerechnen(System.Nullable<int> kAuftrag) {
            return 0;
        }
        /// <summary>
        /// Both keys are ignored, and 0 is returned.
        /// </summary>
        public int DEPRECATED_SpShopAuftragLoeschen(System.Nullable<int> kInetBestellung, System.Nullable<int> kShop) {
            return 0;
        }
        /// <summary>
        /// The many transaction fields are accepted, but none is stored or validated. A call with a
        /// null transactionId and a negative amountPaid returns 0 as readily as a fully populated
        /// one.
        /// </summary>
        public int Ebay_SpEbayTransactionAendern(string xTransaction, System.Nullable<int> kTransaction, System.Nullable<int> kBuyer, System.Nullable<decimal> adjustmentAmount, System.Nullable<decimal> amountPaid, System.Nullable<byte> bestOfferSale, string buyerPaidStatus, System.Nullable<decimal> convertedAdjustmentAmount, System.Nullable<decimal> convertedAmountPaid, System.Nullable<decimal> convertedTransactionPrice, System.Nullable<System.DateTime> createDate, string flCommentText, string flCommentType, string flTargeUser, string frCommentText, string frCommentType, string frTargetUser, System.Nullable<decimal> finalValueFee, System.Nullable<System.DateTime> paidTime, System.Nullable<int> quantityPurchased, System.Nullable<System.DateTime> shippedTime, System.Nullable<byte> sssExpeditedService, System.Nullable<decimal> sssShippingInsuranceCost, string sssShippingService, System.Nullable<decimal> sssShippingServiceAdditionalCost, System.Nullable<decimal> sssShippingServiceCost, System.Nullable<byte> statusBuyerSelectedShipping, string statusCheckoutStatus, string statusCompleteStatus, string stautsEBayPaymentStatus, System.Nullable<System.DateTime> statusLastTimeModified, string statusPaymentMethodUsed, string transactionId, System.Nullable<decimal> transactionPrice, System.Nullable<byte> status, string itemId, System.Nullable<System.DateTime> dZahlungsdatum, System.Nullable<int> kBestellung, System.Nullable<byte> kAlien, System.Nullable<decimal> vat, System.Nullable<byte> nCheckout, string cDispute, string cDisputeInfo, System.Nullable<int> kEigenschaftKombi, string variationTitle, string sku, System.Nullable<int> siteId, System.Nullable<byte> nKonfikt, string currency, System.Nullable<int> kEbayUser, System.Nullable<long> nZuletztAktualisiert) {
            return 0;
        }
    }
}
