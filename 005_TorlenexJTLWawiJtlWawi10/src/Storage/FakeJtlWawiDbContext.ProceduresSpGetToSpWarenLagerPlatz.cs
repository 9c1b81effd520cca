/*
 * Gives the stored-procedure members of IJtlWawiDbContext a fixed, in-memory result, so code
 * written against the interface can run without a database. No method reads its arguments or
 * touches any shared state. List-returning procedures hand back a new empty list, int-returning
 * ones return 0, and single-model ones return a freshly constructed model. Out parameters are
 * assigned 0, and cNeueNummer null. Where a procedure has two overloads, the shorter one forwards
 * to the one with an extra out procResult and drops that value, so both give the same result.
 */
namespace Torlenex.JTLWawi.JtlWawi1_0.Storage {
    using System;
    using System.Collections.Generic;
    using Torlenex.JTLWawi.JtlWawi1_0.Entities;

    public partial class FakeJtlWawiDbContext : IJtlWawiDbContext, IDisposable
    {
        /// <summary>
        /// Overload for callers that don't need the return code; delegating keeps its result
        /// identical to the out-procResult overload.
        /// </summary>
        public List<SpGetNewDruckJobReturnModel> SpGetNewDruckJob(int? kWarenlager, int? kWarenlagerPlatz)
        {
            // Only receives the out value and is then discarded, so a caller of this overload
            // never sees procResult.
            int procResult;
            return SpGetNewDruckJob(kWarenlager, kWarenlagerPlatz, out procResult);
        }

        public List<SpGetNewDruckJobReturnModel> SpGetNewDruckJob(int? kWarenlager, int? kWarenlagerPlatz, out int procResult)
        {
            // procResult is an out parameter and must be assigned before return; callers observe 0
            // whatever kWarenlager and kWarenlagerPlatz hold, null included.
            procResult = 0;
            // A new list per call, so a caller that adds to or clears the result cannot change
            // what the next call returns; iterating it yields zero elements.
            return new List<SpGetNewDruckJobReturnModel>();
        }

        /// <summary>
        /// Takes no input and keeps no counter between calls, so consecutive calls return equal
        /// empty lists.
        /// </summary>
        public List<SpGetNextBestellNrReturnModel> SpGetNextBestellNr()
        {
            int procResult;
            return SpGetNextBestellNr(out procResult);
        }

        public List<SpGetNextBestellNrReturnModel> SpGetNextBestellNr(out int procResult)
        {
            procResult = 0;
            return new List<SpGetNextBestellNrReturnModel>();
        }

        /// <summary>
        /// Returns 0 whatever ammountOfEans holds, including null, negative or very large values,
        /// because the argument is never read.
        /// </summary>
        public int SpGetNextEan(int? ammountOfEans)
        {
            return 0;
        }

        public List<SpGetNextKundenNrReturnModel> SpGetNextKundenNr()
        {
            int procResult;
            return SpGetNextKundenNr(out procResult);
        }

        /// <summary>
        /// Callers that call First() on this result will get InvalidOperationException, since the
        /// list is empty; FirstOrDefault yields null instead.
        /// </summary>
        public List<SpGetNextKundenNrReturnModel> SpGetNextKundenNr(out int procResult)
        {
            procResult = 0;
            return new List<SpGetNextKundenNrReturnModel>();
        }

        /// <summary>
        /// cNeueNummer flows straight through from the longer overload, so callers of either
        /// overload receive the same null.
        /// </summary>
        public SpGetNextNummerReturnModel SpGetNextNummer(string cName, long? kFirma, byte? nNoUpdate, out string cNeueNummer)
        {
            int procResult;
            return SpGetNextNummer(cName, kFirma, nNoUpdate, out cNeueNummer, out procResult);
        }

        /// <summary>
        /// cName, kFirma and nNoUpdate are ignored; no value is looked up or incremented.
        /// </summary>
        public SpGetNextNummerReturnModel SpGetNextNummer(string cName, long? kFirma, byte? nNoUpdate, out string cNeueNummer, out int procResult)
        {
            // Null rather than an empty string, so callers that format, trim or parse cNeueNummer
            // need a null check first.
            cNeueNummer = null;
            procResult = 0;
            // Unlike the list procedures this returns one object, built with its parameterless
            // constructor, so it carries only what the model's own initialisers set.
            return new SpGetNextNummerReturnModel();
        }

        public List<SpGetSubCategoriesReturnModel> SpGetSubCategories(int? kRoot)
        {
            int procResult;
            return SpGetSubCategories(kRoot, out procResult);
        }

        /// <summary>
        /// No rows are produced for any kRoot, null included.
        /// </summary>
        public List<SpGetSubCategoriesReturnModel> SpGetSubCategories(int? kRoot, out int procResult)
        {
            procResult = 0;
            return new List<SpGetSubCategoriesReturnModel>();
        }

        public int SpGutschriftposVonGutschriftLoeschen(string xGutschrift, int? kGutschrift)
        {
            return 0;
        }

        /// <summary>
        /// Both channels report zero: nRet is set to 0 and the method returns 0, so a caller
        /// checking either one sees the same outcome.
        /// </summary>
        public int SpInventurBuchen(int? kWmsInventur, int? kBenutzer, int? kWarenlager, DateTime? dBuchungsDatum, out int? nRet)
        {
            nRet = 0;
            return 0;
        }

        /// <summary>
        /// The DataTable is passed along unread; its rows and columns are never inspected, and a
        /// null table does not fail here.
        /// </summary>
        public List<SpIsDescendantOfKategorieReturnModel> SpIsDescendantOfKategorie(System.Data.DataTable potentialDescendant, int? kKategorie)
        {
            int procResult;
            return SpIsDescendantOfKategorie(potentialDescendant, kKategorie, out procResult);
        }

        public List<SpIsDescendantOfKategorieReturnModel> SpIsDescendantOfKategorie(System.Data.DataTable potentialDescendant, int? kKategorie, out int procResult)
        {
            procResult = 0;
            return new List<SpIsDescendantOfKategorieReturnModel>();
        }

        /// <summary>
        /// None of the eight arguments is read; the 0 returned does not depend on dProzent, dBetrag
        /// or the recursion flags.
        /// </summary>
        public int SpKategorieDetailsArtikelAenderungen(int? kRoot, int? nVersandklasse, int? nWarengruppe, decimal? dProzent, decimal? dBetrag, byte? nRekursivVersandklasseWarengruppe, byte? nRekursivBruttoPreise, int? kSteuerzone)
        {
            return 0;
        }

        /// <summary>
        /// The table is neither enumerated nor modified, so the caller sees it unchanged after the
        /// call.
        /// </summary>
        public int SpKinderVonVaeternLoesen(System.Data.DataTable kindArtikel)
        {
            return 0;
        }

        /// <summary>
        /// kBenutzer is short? here while every other kBenutzer parameter is int?; callers passing
        /// an int variable need an explicit cast.
        /// </summary>
        public List<SpLagerMigrationReturnModel> SpLagerMigration(short? kBenutzer)
        {
            int procResult;
            return SpLagerMigration(kBenutzer, out procResult);
        }

        public List<SpLagerMigrationReturnModel> SpLagerMigration(short? kBenutzer, out int procResult)
        {
            procResult = 0;
            return new List<SpLagerMigrationReturnModel>();
        }

        /// <summary>
        /// None of the ten inputs, such as nVerkaufsTage or cWarengruppenAsList, affects the
        /// returned 0.
        /// </summary>
        public int SpNachschubVorschlaegeBerechnen(int? kWarenlager, string cArtikel, int? nNurKommPlatz, int? nVerkaufsArtikel, int? nVerkaufsTage, string cWarengruppenAsList, int? nTageFuerVorschlagBerechnung, int? nPufferFuerVorschlagBerechnung, int? nLetzeTageFuerVorschlagBerechnung, int? nNurArtikelMitLagerbestandBetrachten)
        {
            return 0;
        }

        /// <summary>
        /// No rows are added to typeArtikel, and the 0 returned does not depend on its content.
        /// </summary>
        public int SpNextLieferdatum(System.Data.DataTable typeArtikel)
        {
            return 0;
        }

        /// <summary>
        /// Parameterless and free of side effects, so it can be called any number of times, in any
        /// order, with the same result.
        /// </summary>
        public int SpOptimieren()
        {
            return 0;
        }

        /// <summary>
        /// nDebug and kRollendeKommissionierungWagen reach the longer overload only to be ignored
        /// there along with the other four arguments.
        /// </summary>
        public List<SpPicklisteErstellenReturnModel> SpPicklisteErstellen(int? kWarenlager, int? kPicklisteVorlage, int? kBenutzer, int? kSessionId, int? nDebug, int? kRollendeKommissionierungWagen)
        {
            int procResult;
            return SpPicklisteErstellen(kWarenlager, kPicklisteVorlage, kBenutzer, kSessionId, nDebug, kRollendeKommissionierungWagen, out procResult);
        }

        /// <summary>
        /// An empty list means a caller looping over the returned entries does no work at all.
        /// </summary>
        public List<SpPicklisteErstellenReturnModel> SpPicklisteErstellen(int? kWarenlager, int? kPicklisteVorlage, int? kBenutzer, int? kSessionId, int? nDebug, int? kRollendeKommissionierungWagen, out int procResult)
        {
            procResult = 0;
            return new List<SpPicklisteErstellenReturnModel>();
        }

        /// <summary>
        /// kAnzahl is handed through unchanged, so the caller receives exactly the value the longer
        /// overload assigns.
        /// </summary>
        public List<SpPicklisteErstellenTestReturnModel> SpPicklisteErstellenTest(int? kWarenlager, int? kPicklisteVorlage, int? kBenutzer, int? kSessionId, out int? kAnzahl)
        {
            int procResult;
            return SpPicklisteErstellenTest(kWarenlager, kPicklisteVorlage, kBenutzer, kSessionId, out kAnzahl, out procResult);
        }

        public List<SpPicklisteErstellenTestReturnModel> SpPicklisteErstellenTest(int? kWarenlager, int? kPicklisteVorlage, int? kBenutzer, int? kSessionId, out int? kAnzahl, out int procResult)
        {
            // kAnzahl becomes 0 rather than null, so HasValue is true on return.
            kAnzahl = 0;
            procResult = 0;
            return new List<SpPicklisteErstellenTestReturnModel>();
        }

        /// <summary>
        /// All twelve inputs, including nMenge, cMhd and cCharge, are unread; nRet and the return
        /// value are both 0.
        /// </summary>
        public int SpPicklisteInBox(int? kPickliste, int? kArtikel, string cMhd, string cCharge, decimal? nMenge, int? kBestellung, int? kBenutzer, int? kLhm, int? kWarenlagerPlatz, int? nPickPosStatus, int? kLieferschein, out int? nRet)
        {
            // As with each int? out parameter assigned here, 0 is used rather than null, so a test
            // of nRet.HasValue finds a value and a comparison with 0 takes the zero branch.
            nRet = 0;
            return 0;
        }

        public int SpPicklisteposInBox(int? kPicklistePos, int? kLhm, int? kBenutzer, decimal? fPickMenge, DateTime? dTimestamp, string cMhd, string cCharge, int? nPickposStatus, out int? nRet)
        {
            nRet = 0;
            return 0;
        }

        /// <summary>
        /// nRestmengeLoeschen and nStatusNachPick have no effect; the list is empty whatever
        /// fPickMenge is.
        /// </summary>
        public List<SpPicklisteposPickenReturnModel> SpPicklisteposPicken(int? kPicklistePos, int? kLhm, int? kBenutzer, decimal? fPickMenge, DateTime? dTimestamp, int? nRestmengeLoeschen, int? nStatusNachPick)
        {
            int procResult;
            return SpPicklisteposPicken(kPicklistePos, kLhm, kBenutzer, fPickMenge, dTimestamp, nRestmengeLoeschen, nStatusNachPick, out procResult);
        }

        public List<SpPicklisteposPickenReturnModel> SpPicklisteposPicken(int? kPicklistePos, int? kLhm, int? kBenutzer, decimal? fPickMenge, DateTime? dTimestamp, int? nRestmengeLoeschen, int? nStatusNachPick, out int procResult)
        {
            procResult = 0;
            return new List<SpPicklisteposPickenReturnModel>();
        }

        /// <summary>
        /// A caller that uses kNewPicklistePos to look up a row afterwards gets key 0, not a key
        /// derived from kPicklistePos.
        /// </summary>
        public int SpPicklistePosSplitten(int? kPicklistePos, decimal? nMenge, out int? kNewPicklistePos, out int? nRet)
        {
            kNewPicklistePos = 0;
            nRet = 0;
            return 0;
        }

        public List<SpPicklisteposStatusAendernReturnModel> SpPicklisteposStatusAendern(int? kPicklistePos, int? nNewStatus, int? kBenutzer, DateTime? dTimestamp)
        {
            int procResult;
            return SpPicklisteposStatusAendern(kPicklistePos, nNewStatus, kBenutzer, dTimestamp, out procResult);
        }

        public List<SpPicklisteposStatusAendernReturnModel> SpPicklisteposStatusAendern(int? kPicklistePos, int? nNewStatus, int? kBenutzer, DateTime? dTimestamp, out int procResult)
        {
            procResult = 0;
            return new List<SpPicklisteposStatusAendernReturnModel>();
        }

        /// <summary>
        /// Returns a single model rather than a list; nRet passes through to the longer overload,
        /// which also sets procResult.
        /// </summary>
        public SpPickposNeuReservierenReturnModel SpPickposNeuReservieren(long? kPicklistePos, int? kBenutzer, out int? nRet)
        {
            int procResult;
            return SpPickposNeuReservieren(kPicklistePos, kBenutzer, out nRet, out procResult);
        }

        /// <summary>
        /// kPicklistePos is long? here, unlike the int? kPicklistePos of the other pick-list
        /// procedures; the value is ignored either way.
        /// </summary>
        public SpPickposNeuReservierenReturnModel SpPickposNeuReservieren(long? kPicklistePos, int? kBenutzer, out int? nRet, out int procResult)
        {
            nRet = 0;
            procResult = 0;
            return new SpPickposNeuReservierenReturnModel();
        }

        /// <summary>
        /// No quantity check is made: fAnzahl may be null, zero or negative and the result is still
        /// 0.
        /// </summary>
        public int SpPlatzUmbuchen(int? kArtikel, decimal? fAnzahl, int? kWarenlagerPLatzNeu, int? kWarenlagerPlatzAlt, string cKommentar, int? kBuchungsart, int? kBenutzer, int? kLhmNeu, int? kLhmAlt, DateTime? dMhd, string cChargenNr)
        {
            return 0;
        }

        /// <summary>
        /// callerIsPickliste is unread, so true, false and null give identical results;
        /// kWarenlagerEingangNeu comes back as 0.
        /// </summary>
        public int SpPlatzUmbuchenAusfuehren(int? kWarenlagerEingang, decimal? fAnzahl, int? kWarenlagerPlatzNeu, int? kLhm, int? kBuchungsart, bool? callerIsPickliste, int? kBenutzer, string cKommentar, out int? kWarenlagerEingangNeu)
        {
            kWarenlagerEingangNeu = 0;
            return 0;
        }

        /// <summary>
        /// kPicklistePosNeu is 0 after the call regardless of kPicklistePos or fAnzahl.
        /// </summary>
        public int SpPlatzUmbuchenPickposition(int? kWarenlagerplatzNeu, int? kPicklistePos, int? kLhm, int? kBuchungsart, int? kBenutzer, decimal? fAnzahl, string cKommentar, out int? kPicklistePosNeu)
        {
            kPicklistePosNeu = 0;
            return 0;
        }

        public List<SpPlatzUmlagernReturnModel> SpPlatzUmlagern(int? kWarenLagerPlatzStart, int? kWarenLagerPlatzZiel, int? kBenutzer, string cKommentar)
        {
            int procResult;
            return SpPlatzUmlagern(kWarenLagerPlatzStart, kWarenLagerPlatzZiel, kBenutzer, cKommentar, out procResult);
        }

        /// <summary>
        /// Start and target places may be equal or null; they are never compared, and the list is
        /// empty.
        /// </summary>
        public List<SpPlatzUmlagernReturnModel> SpPlatzUmlagern(int? kWarenLagerPlatzStart, int? kWarenLagerPlatzZiel, int? kBenutzer, string cKommentar, out int procResult)
        {
            procResult = 0;
            return new List<SpPlatzUmlagernReturnModel>();
        }

        /// <summary>
        /// Same parameter list as SpPlatzUmbuchen and the same result, 0, for any arguments.
        /// </summary>
        public int SpPlatzWarenlagerUmbuchen(int? kArtikel, decimal? fAnzahl, int? kWarenlagerPLatzNeu, int? kWarenlagerPlatzAlt, string cKommentar, int? kBuchungsart, int? kBenutzer, int? kLhmNeu, int? kLhmAlt, DateTime? dMhd, string cChargenNr)
        {
            return 0;
        }

        public List<SpPlatzWarenlagerUmlagernReturnModel> SpPlatzWarenlagerUmlagern(int? kWarenLagerPlatzStart, int? kWarenLagerPlatzZiel, int? kBenutzer, string cKommentar)
        {
            int procResult;
            return SpPlatzWarenlagerUmlagern(kWarenLagerPlatzStart, kWarenLagerPlatzZiel, kBenutzer, cKommentar, out procResult);
        }

        /// <summary>
        /// Mirrors SpPlatzUmlagern: same parameters, procResult 0 and an empty list.
        /// </summary>
        public List<SpPlatzWarenlagerUmlagernReturnModel> SpPlatzWarenlagerUmlagern(int? kWarenLagerPlatzStart, int? kWarenLagerPlatzZiel, int? kBenutzer, string cKommentar, out int procResult)
        {
            procResult = 0;
            return new List<SpPlatzWarenlagerUmlagernReturnModel>();
        }

        /// <summary>
        /// Does not throw: errorNumber, errorData and withRollback are ignored and 0 is returned,
        /// so a caller that expects an exception from this call continues past it.
        /// </summary>
        public int SpRaiseError(int? errorNumber, string errorData, bool? withRollback)
        {
            return 0;
        }

        public int SpRefreshLaufendeNummern()
        {
            return 0;
        }

        public int SpRefreshOrderSorting(int? kBestellung)
        {
            return 0;
        }

        /// <summary>
        /// xPositionen is never parsed, and firstCall null, 0 or 1 all give 0.
        /// </summary>
        public int SpReservierungAktualisieren(string xPositionen, byte? firstCall)
        {
            return 0;
        }

        public int SpReservierungenInitialisieren(int? kBestellung, int? kArtikel)
        {
            return 0;
        }

        public int SpSetSteuerCache()
        {
            return 0;
        }

        /// <summary>
        /// Behaves like the parameterless SpShopWurzelKategoriesetzenAlle below: nothing is read
        /// and 0 is returned.
        /// </summary>
        public int SpShopWurzelKategoriesetzen(int? kShop, int? kWurzelkategorie)
        {
            return 0;
        }

        public int SpShopWurzelKategoriesetzenAlle()
        {
            return 0;
        }

        public List<SpSplitAuftragByMengeReturnModel> SpSplitAuftragByMenge(int? kBestellung, int? kBenutzer, int? kLhm)
        {
            int procResult;
            return SpSplitAuftragByMenge(kBestellung, kBenutzer, kLhm, out procResult);
        }

        /// <summary>
        /// kLhm, like kBestellung and kBenutzer, is unread; the result is an empty list with
        /// procResult 0.
        /// </summary>
        public List<SpSplitAuftragByMengeReturnModel> SpSplitAuftragByMenge(int? kBestellung, int? kBenutzer, int? kLhm, out int procResult)
        {
            procResult = 0;
            return new List<SpSplitAuftragByMengeReturnModel>();
        }

        public List<SpSplitAuftragByPicklisteReturnModel> SpSplitAuftragByPickliste(int? kBestellung, int? kBenutzer, int? kPickliste)
        {
            int procResult;
            return SpSplitAuftragByPickliste(kBestellung, kBenutzer, kPickliste, out procResult);
        }

        public List<SpSplitAuftragByPicklisteReturnModel> SpSplitAuftragByPickliste(int? kBestellung, int? kBenutzer, int? kPickliste, out int procResult)
        {
            procResult = 0;
            return new List<SpSplitAuftragByPicklisteReturnModel>();
        }

        /// <summary>
        /// nRetError is 0 on return, the same value the method returns.
        /// </summary>
        public int SpSplitAuftragByScannedArticles(int? kBestellung, int? kBenutzer, int? kPickliste, out int? nRetError)
        {
            nRetError = 0;
            return 0;
        }

        public int SpSplitPicklisteByAuftrag(int? kBestellung, int? kBestellungNewOrder, int? kWarenlager, int? kPickliste)
        {
            return 0;
        }

        public int SpSplitPicklisteByLieferschein(int? kLieferschein, int? kPickliste)
        {
            return 0;
        }

        public List<SpTauschePicklistePosUeberPlaetzeReturnModel> SpTauschePicklistePosUeberPlaetze(int? kPicklistePos, decimal? fPickMenge, string cMhd, string cCharge, int? kLhm, int? kBenutzer, int? nStatusNachPick, out int? nRet)
        {
            int procResult;
            return SpTauschePicklistePosUeberPlaetze(kPicklistePos, fPickMenge, cMhd, cCharge, kLhm, kBenutzer, nStatusNachPick, out nRet, out procResult);
        }

        /// <summary>
        /// nRet and procResult are both 0, and the list is empty for any fPickMenge.
        /// </summary>
        public List<SpTauschePicklistePosUeberPlaetzeReturnModel> SpTauschePicklistePosUeberPlaetze(int? kPicklistePos, decimal? fPickMenge, string cMhd, string cCharge, int? kLhm, int? kBenutzer, int? nStatusNachPick, out int? nRet, out int procResult)
        {
            nRet = 0;
            procResult = 0;
            return new List<SpTauschePicklistePosUeberPlaetzeReturnModel>();
        }

        /// <summary>
        /// cCharge comes before cMhd here, the reverse of SpTauschePicklistePosUeberPlaetze, so
        /// positional callers must follow each signature's own order.
        /// </summary>
        public List<SpTauscheUndPickeReturnModel> SpTauscheUndPicke(int? kPicklistePos, decimal? nMenge, string cCharge, string cMhd, int? kLhm, int? kBenutzer, int? nStatusNachPick, int? nRestmengeLoeschen, out int? nRet)
        {
            int procResult;
            return SpTauscheUndPicke(kPicklistePos, nMenge, cCharge, cMhd, kLhm, kBenutzer, nStatusNachPick, nRestmengeLoeschen, out nRet, out procResult);
        }

        public List<SpTauscheUndPickeReturnModel> SpTauscheUndPicke(int? kPicklistePos, decimal? nMenge, string cCharge, string cMhd, int? kLhm, int? kBenutzer, int? nStatusNachPick, int? nRestmengeLoeschen, out int? nRet, out int procResult)
        {
            nRet = 0;
            procResult = 0;
            return new List<SpTauscheUndPickeReturnModel>();
        }

        public int SptLiefArtikelStandardsValidieren(int? nFuerDropshippingAusfuehren)
        {
            return 0;
        }

        /// <summary>
        /// nAktiv and cMandant are unread; nReturn and the return value are both 0.
        /// </summary>
        public int SpTurnSnapShotIsolation(byte? nAktiv, string cMandant, out int? nReturn)
        {
            nReturn = 0;
            return 0;
        }

        public int SpUmlagerungSplitt(int? kUmlagerung, int? kBestellungNeu)
        {
            return 0;
        }

        public int SpUpdateArtikelSpeicher()
        {
            return 0;
        }

        /// <summary>
        /// Like the other DataTable procedures, the table is never enumerated, so its schema and
        /// row count do not matter.
        /// </summary>
        public int SpUpdateEbayBilderLaufendGeplant(System.Data.DataTable artikel)
        {
            return 0;
        }

        public int SpUpdateLagerbestand(System.Data.DataTable artikel)
        {
            return 0;
        }

        /// <summary>
        /// Same as SpUpdateLagerbestand: the artikel table is ignored and 0 is returned.
        /// </summary>
        public int SpUpdateLagerbestandProLager(System.Data.DataTable artikel)
        {
            return 0;
        }

        public int SpUpdateLieferantenBestellungPosToFreiPosForStuecklistenVaeter(System.Data.DataTable stuecklistenVaterArtikelKeys)
        {
            return 0;
        }

        public int SpVersandBoxenPruefen(int? kWarenlager)
        {
            return 0;
        }

        public int SpVersandBoxenWarenlagerPruefen(int? kBestellung)
        {
            return 0;
        }

        /// <summary>
        /// nAusDemWe does not select any branch; every input combination returns 0.
        /// </summary>
        public int SpVersandBoxPruefen(int? kLhm, int? nAusDemWe)
        {
            return 0;
        }

        public int SpVersendeKategorienArtikel(int? kRoot, byte? nKategorienRekursiv, byte? nArtikelWurzel, byte? nArtikelRekursiv)
        {
            return 0;
        }

        /// <summary>
        /// Returns at once; sekundenDelay is not used for any wait, so no delay occurs whatever its
        /// value.
        /// </summary>
        public int SpWaitRandom(int? sekundenDelay)
        {
            return 0;
        }

        /// <summary>
        /// fEkNetto is not stored anywhere, so a later read cannot observe it.
        /// </summary>
        public int SpWareneingangEinkaufspreisSetzen(int? kLieferantenBestellungPos, decimal? fEkNetto, int? kWarenlagerEingang)
        {
            return 0;
        }

        /// <summary>
        /// None of the inputs, including the five dimension groups, is validated or stored;
        /// kWarenlager comes back as 0, so no new key is produced.
        /// </summary>
        public int SpWarenlagerAnlegen(string cName, string cKuerzel, string cLagerTyp, string cBeschreibung, string cStrasse, string cPlz, string cOrt, string cLand, string cAnsprechpartnerAnrede, string cAnsprechpartnerVorname, string cAnsprechpartnerName, string cAnsprechpartnerTel, string cAnsprechpartnerFax, string cAnsprechpartnerEMail, string cAnsprechpartnerAbteilung, string cBundesland, int? kFirma, int? kUser, int? nFulfillment, int? nLagerplatzVerwaltung, int? nAuslieferungsPrio, int? nPackStationAktiv, string cDimension1Name, string cDimension1Trennzeichen, int? nDimension1Laenge, int? nDimension1Typ, string cDimension2Name, string cDimension2Trennzeichen, int? nDimension2Laenge, int? nDimension2Typ, string cDimension3Name, string cDimension3Trennzeichen, int? nDimension3Laenge, int? nDimension3Typ, string cDimension4Name, string cDimension4Trennzeichen, int? nDimension4Laenge, int? nDimension4Typ, string cDimension5Name, string cDimension5Trennzeichen, int? nDimension5Laenge, int? nDimension5Typ, string cEmpfaengerFirma, int? kQuellLager, int? kZielLager, int? nAktiv, string cFfnWarehouseId, out int? kWarenlager)
        {
            kWarenlager = 0;
            return 0;
        }

        public int SpWarenlagerAusgangPicklistePos(string xPicklistePos, int? kPicklistePos, string cKommentar, int? kBenutzer)
        {
            return 0;
        }

        /// <summary>
        /// Same signature as SpWarenlagerAusgangPicklistePos and the same result, 0.
        /// </summary>
        public int SpWarenlagerAusgangPicklistePosAusbuchen(string xPicklistePos, int? kPicklistePos, string cKommentar, int? kBenutzer)
        {
            return 0;
        }

        /// <summary>
        /// kWarenlagerAusgang is 0 whatever fAnzahl or kBuchungsart hold.
        /// </summary>
        public int SpWarenlagerAusgangSchreiben(string xWarenlagerAusgaenge, int? kWarenLagerEingang, int? kLieferscheinPos, decimal? fAnzahl, string cKommentar, int? kBenutzer, int? kBuchungsart, int? nHistorieNichtSchreiben, out int? kWarenlagerAusgang)
        {
            kWarenlagerAusgang = 0;
            return 0;
        }

        /// <summary>
        /// dDatum and fMenge are unread; nRet and the return value are both 0.
        /// </summary>
        public int SpWarenLagerEingangAusbuchen(int? kWarenlagereingang, decimal? fMenge, string cKommentar, int? nBuchungsArt, int? kWarenLager, int? kBenutzer, DateTime? dDatum, out int? nRet)
        {
            nRet = 0;
            return 0;
        }

        /// <summary>
        /// kWarenlagerEingang is 0, so a caller that chains it into a later call passes key 0.
        /// </summary>
        public int SpWarenlagerEingangSchreiben(string xWarenlagerEingaenge, int? kArtikel, int? kWarenLagerPlatz, int? kLieferantenBestellungPos, int? kBenutzer, decimal? fAnzahl, decimal? fEkEinzel, string cLieferscheinNr, string cChargenNr, DateTime? dMhd, DateTime? dGeliefertAm, string cKommentar, int? kGutschriftPos, int? kLhm, int? kSessionId, int? kBuchungsart, int? kBestellPosUmlagerung, int? kRmRetourePos, int? nHistorieNichtSchreiben, out int? kWarenlagerEingang)
        {
            kWarenlagerEingang = 0;
            return 0;
        }

        public List<SpWarenLagerEingangSplittReturnModel> SpWarenLagerEingangSplitt(int? kWarenLagerEingang, decimal? nSplittMenge, out int? kOutWarenLagerEingang)
        {
            int procResult;
            return SpWarenLagerEingangSplitt(kWarenLagerEingang, nSplittMenge, out kOutWarenLagerEingang, out procResult);
        }

        public List<SpWarenLagerEingangSplittReturnModel> SpWarenLagerEingangSplitt(int? kWarenLagerEingang, decimal? nSplittMenge, out int? kOutWarenLagerEingang, out int procResult)
        {
            // nSplittMenge is unread; kOutWarenLagerEingang becomes 0 whether or not the amount
            // exceeds anything.
            kOutWarenLagerEingang = 0;
            procResult = 0;
            return new List<SpWarenLagerEingangSplittReturnModel>();
        }

        /// <summary>
        /// Forwards to the overload with an out procResult and discards it, like the other
        /// two-overload procedures; the name contains the non-ASCII letter ö, which callers must
        /// match exactly.
        /// </summary>
        public List<SpWarenLagerPlatzLöschenReturnModel> SpWarenLagerPlatzLöschen(int? kWarenlagerPlatz)
        {
            int procResult;
            return SpWarenLagerPlatzLöschen(kWarenlagerPlatz, out procResult);
        }
    }
}
