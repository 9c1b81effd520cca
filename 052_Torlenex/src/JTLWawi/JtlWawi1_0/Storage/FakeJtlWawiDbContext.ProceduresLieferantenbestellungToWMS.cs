/*
 * Gives every stored-procedure method in this part of the context interface a fixed result, with
 * no database or I/O work. Each int-returning method returns 0, each int? out parameter is set to
 * 0 rather than null, and the one string out parameter is set to null. Procedures that yield rows
 * or a model have two overloads: the one without procResult forwards its arguments to the one with
 * it and drops that value. The procResult overloads here set it to 0 and return a fresh empty
 * list, or a new model instance. No fields are read or written, so calls can run in any order and
 * repeat with identical results.
 */
namespace Torlenex.JTLWawi.JtlWawi1_0.Storage {
    public partial class FakeJtlWawiDbContext : Torlenex.JTLWawi.JtlWawi1_0.Storage.IJtlWawiDbContext, System.IDisposable {
        /// <summary>
        /// None of the arguments is read, so every combination of keys, dates and flags gives 0.
        /// For example, kLieferantenBestellung = 42 with nStatus = 5 returns 0, exactly as all-null
        /// arguments do.
        /// </summary>
        public int Lieferantenbestellung_SpLieferantenBestellungBearbeiten(int? kLieferantenBestellung, int? kLieferant, int? kSprache, int? kLieferantenBestellungRa, int? kLieferantenBestellungLa, string cWaehrungIso, string cInternerKommentar, string cDruckAnmerkung, System.DateTime? dGedruckt, System.DateTime? dGemailt, System.DateTime? dGefaxt, int? nStatus, System.DateTime? dErstellt, int? kFirma, int? kLager, int? kKunde, System.DateTime? dLieferdatum, string cEigeneBestellnummer, string cBezugsAuftragsNummer, int? nDropShipping, int? kLieferantenBestellungLieferant, int? kBenutzer, decimal? fFaktor, System.DateTime? dAngemahnt, System.DateTime? dInBearbeitung, int? nDeleted, byte? nManuellAbgeschlossen, string cFremdbelegnummer, int? kLieferschein, byte? nBestaetigt, System.DateTime? dExportiert) { return (default(int)); }
        /// <summary>
        /// The new number is not stored, so a later read through this context sees no change from
        /// this call.
        /// </summary>
        public int Lieferantenbestellung_SpLieferantenBestellungEigeneBestellnummerAendern(int? kLieferantenBestellung, string cEigeneBestellnummer) { return (default(int)); }
        /// <summary>
        /// kLieferantenbestellung gets default(int) converted to int?, so it is 0 with HasValue
        /// true, not null. A caller that tests HasValue to detect a created key therefore sees a
        /// key of 0. xLieferantenbestellungPos is not parsed, so no positions are created from it.
        /// </summary>
        public int Lieferantenbestellung_SpLieferantenBestellungErstellen(int? kLieferant, int? kSprache, int? kLieferantenBestellungRa, int? kLieferantenBestellungLa, string cWaehrungIso, string cInternerKommentar, string cDruckAnmerkung, int? nStatus, int? kFirma, int? kLager, int? kKunde, System.DateTime? dLieferdatum, string cEigeneBestellnummer, string cBezugsAuftragsnummer, int? nDropShipping, int? kLieferantenBestellungLieferant, int? kBenutzer, decimal? fFaktor, string cFremdbelegnummer, int? kLieferschein, byte? nBestaetigt, int? istGedruckt, int? istGemailt, int? istGefaxt, int? nAngelegtDurchWms, string xLieferantenbestellungPos, out int? kLieferantenbestellung) { kLieferantenbestellung = default(int); return (default(int)); }
        /// <summary>
        /// Returns 0 whether the string, the key, both or neither are supplied, including both
        /// null.
        /// </summary>
        public int Lieferantenbestellung_SpLieferantenBestellungLoeschen(string xLieferantenbestellung, int? kLieferantenbestellung) { return (default(int)); }
        /// <summary>
        /// fMenge, fEkNetto and fUst are not combined, so no net amount or tax is derived and
        /// nothing is written back for the position.
        /// </summary>
        public int Lieferantenbestellung_SpLieferantenBestellungPosBearbeiten(string xLieferantenbestellungPos, int? kLieferantenbestellungPos, int? kLieferantenbestellung, int? kArtikel, string cArtNr, string cLieferantenArtNr, string cName, string cLieferantenBezeichnung, decimal? fUst, decimal? fMenge, string cHinweis, decimal? fEkNetto, int? nPosTyp, string cNameLieferant, int? nLiefertage, System.DateTime? dLieferdatum, int? nSort, int? kLieferscheinPos, decimal? fMengeGeliefert, string cVpeEinheit, decimal? nVpeMenge) { return (default(int)); }
        /// <summary>
        /// kLieferantenbestellungPos is always set to 0, so two successive calls report the same
        /// key. Keys obtained from this method cannot tell positions apart.
        /// </summary>
        public int Lieferantenbestellung_SpLieferantenBestellungPosErstellen(int? kLieferantenbestellung, string xLieferantenbestellungPos, int? nStatus, int? kArtikel, string cArtNr, string cLieferantenArtNr, string cName, string cLieferantenBezeichnung, decimal? fUst, decimal? fMenge, string cHinweis, decimal? fEkNetto, int? nPosTyp, string cNameLieferant, int? nLiefertage, System.DateTime? dLieferdatum, int? nSort, int? kLieferscheinPos, string cVpeEinheit, decimal? nVpeMenge, out int? kLieferantenbestellungPos) { kLieferantenbestellungPos = default(int); return (default(int)); }
        public int Lieferantenbestellung_SpLieferantenBestellungPosLoeschen(string xLieferantenbestellungPos, int? kLieferantenbestellungPos) { return (default(int)); }
        /// <summary>
        /// nStatus is not checked against any range, so any value, negative or null, returns 0.
        /// </summary>
        public int Lieferantenbestellung_SpLieferantenBestellungStatusAendern(int? kLieferantenBestellung, int? nStatus) { return (default(int)); }
        /// <summary>
        /// The reset flag nStatusAuchZuruecksetzten changes nothing; 0 and 1 both give a return of
        /// 0.
        /// </summary>
        public int Lieferantenbestellung_SpLieferantenBestellungStatusUpdate(int? kLieferantenbestellung, int? nStatusAuchZuruecksetzten) { return (default(int)); }
        /// <summary>
        /// Accepts a key, a number, both or neither; neither is read, and no stock value is
        /// recalculated.
        /// </summary>
        public int Maintenance_SpBestandAktualisieren(int? kArtikel, string cArtNr) { return (default(int)); }
        /// <summary>
        /// Source and target users may be equal or null; no settings are copied and the result is
        /// 0.
        /// </summary>
        public int Maintenance_SpCopyUserSettings(int? kBenutzerQuelle, int? kBenutzerZiel, byte? nType) { return (default(int)); }
        /// <summary>
        /// Declares a local only to satisfy the out parameter of the other overload, then returns
        /// that overload's list unchanged and discards the code.
        /// </summary>
        public System.Collections.Generic.List<Torlenex.JTLWawi.JtlWawi1_0.Entities.Maintenance_SpDeadlocksFromDiskReturnModel> Maintenance_SpDeadlocksFromDisk() { int __ReturnValue;
            return this.Maintenance_SpDeadlocksFromDisk(out __ReturnValue); }
        /// <summary>
        /// A new list is allocated on every call, so a caller that adds items to the result does
        /// not affect what later calls return.
        /// </summary>
        public System.Collections.Generic.List<Torlenex.JTLWawi.JtlWawi1_0.Entities.Maintenance_SpDeadlocksFromDiskReturnModel> Maintenance_SpDeadlocksFromDisk(out int procResult) {
            procResult = 0;
            return new System.Collections.Generic.List<Torlenex.JTLWawi.JtlWawi1_0.Entities.Maintenance_SpDeadlocksFromDiskReturnModel>();
        }
        /// <summary>
        /// These cleanup procedures take no input and all return 0, so calling them any number of
        /// times in any sequence has no effect.
        /// </summary>
        public int Maintenance_SpGarbageCollection() { return (default(int)); }
        public int Maintenance_SpGarbageCollectionUnreferenzierteBilderLoeschen() { return (default(int)); }
        public int Maintenance_SpGarbageCollectionUnreferenzierteFilesLoeschen() { return (default(int)); }
        public int Maintenance_SpGarbageCollectionVerwaistePicklistenLoeschen() { return (default(int)); }
        /// <summary>
        /// Same forwarding pattern as the other parameterless list procedure: the local receives
        /// procResult, which is dropped.
        /// </summary>
        public System.Collections.Generic.List<Torlenex.JTLWawi.JtlWawi1_0.Entities.Maintenance_SpHealthCheckReturnModel> Maintenance_SpHealthCheck() { int __ReturnValue;
            return this.Maintenance_SpHealthCheck(out __ReturnValue); }
        /// <summary>
        /// The returned list has Count 0, so a caller that iterates over health-check rows finds
        /// none, and procResult gives no failure signal.
        /// </summary>
        public System.Collections.Generic.List<Torlenex.JTLWawi.JtlWawi1_0.Entities.Maintenance_SpHealthCheckReturnModel> Maintenance_SpHealthCheck(out int procResult) {
            procResult = 0;
            return new System.Collections.Generic.List<Torlenex.JTLWawi.JtlWawi1_0.Entities.Maintenance_SpHealthCheckReturnModel>();
        }
        /// <summary>
        /// The table-type argument is never enumerated, so passing null causes no exception here.
        /// </summary>
        public int Maintenance_SpKundenDatenDelete(SharedJtlWawiDb1_0.Ef.IUserDefinedTableType kunden) { return (default(int)); }
        public int Maintenance_SpStuecklistenAktualisieren(int? kArtikel, string cArtNr) { return (default(int)); }
        public int Pos_SpUpdateEntityTrackingArtikelSonderpreise(int? kShop) { return (default(int)); }
        /// <summary>
        /// Both bool? flags are ignored, so true, false and null in any of the nine combinations
        /// yield 0.
        /// </summary>
        public int pps_SpCalculateAvailableProductionStock(SharedJtlWawiDb1_0.Ef.IUserDefinedTableType billOfMaterials, bool? nUpdateSupplierStock, bool? nCalculateBottomUp) { return (default(int)); }
        public int pps_SpUpdateScrapRatio(SharedJtlWawiDb1_0.Ef.IUserDefinedTableType artikel) { return (default(int)); }
        /// <summary>
        /// Returns 0 regardless of the positions passed or whether nNurGelieferteMenge is set.
        /// </summary>
        public int Rechnung_SpCanCreateRechnung(SharedJtlWawiDb1_0.Ef.IUserDefinedTableType kAuftragPositionen, bool? nNurGelieferteMenge) { return (default(int)); }
        public int Rechnung_SpRechnungEckdatenBerechnen(SharedJtlWawiDb1_0.Ef.IUserDefinedTableType rechnungen) { return (default(int)); }
        /// <summary>
        /// xResult receives default(string), which is null, so code that parses it gets null rather
        /// than any result document.
        /// </summary>
        public int Rechnung_SpRechnungenStornieren(SharedJtlWawiDb1_0.Ef.IUserDefinedTableType rechnungen, int? kRechnungStornogrund, string cKommentar, int? kBenutzer, System.DateTime? dStorniert, out string xResult) { xResult = default(string); return (default(int)); }
        /// <summary>
        /// onlyValidate true, false or null all behave the same: nothing is deleted or validated
        /// and 0 is returned.
        /// </summary>
        public int Rechnung_SpRechnungLoeschen(int? rechnungKey, int? benutzerKey, string logMessage, bool? onlyValidate) { return (default(int)); }
        /// <summary>
        /// kGutschrift comes back as 0 with HasValue true, whichever of kBestellung or kRechnung is
        /// given.
        /// </summary>
        public int RM_SpGutschriftErstellen(int? kBestellung, int? kRechnung, int? kBenutzer, int? kFirma, string cStatusText, out int? kGutschrift) { kGutschrift = default(int); return (default(int)); }
        /// <summary>
        /// fAnzahl is not compared with either position, so a quantity larger than the source, zero
        /// or negative still returns 0.
        /// </summary>
        public int RM_SpRetourePositionZusammenfassen(int? kBenutzer, int? kWarenlager, int? kRmRetourePositionZiel, int? kRmRetourePositionQuelle, decimal? fAnzahl) { return (default(int)); }
        public int Streckenlager_SpUmlagerungAbschliessen(int? kUmlagerung, int? kBenutzer, string cKommentar) { return (default(int)); }
        /// <summary>
        /// Both nError and the return are 0, so a caller that treats a nonzero nError as failure
        /// always sees success.
        /// </summary>
        public int Streckenlager_SpUmlagerungOhneStreckenlagerBuchen(int? kUmlagerung, int? kBenutzer, string cKommentar, out int? nError) { nError = default(int); return (default(int)); }
        /// <summary>
        /// Forwards all thirteen arguments in the same order, plus a local for procResult that is
        /// then discarded.
        /// </summary>
        public System.Collections.Generic.List<Torlenex.JTLWawi.JtlWawi1_0.Entities.subset_SpBestellungZuschnittUndPickeReturnModel> subset_SpBestellungZuschnittUndPicke(string cSelectedSubsetNumber, decimal? fGesQuantity, SharedJtlWawiDb1_0.Ef.IUserDefinedTableType subsets, SharedJtlWawiDb1_0.Ef.IUserDefinedTableType subsetsDetails, int? kPickliste, int? kWarenLagerPlatz, int? kArtikel, int? kBenutzer, int? kBuchungsart, int? kLhm, int? nPickposStatus, string cChargenNr, System.DateTime? dMhd) { int __ReturnValue;
            return this.subset_SpBestellungZuschnittUndPicke(cSelectedSubsetNumber, fGesQuantity, subsets, subsetsDetails, kPickliste, kWarenLagerPlatz, kArtikel, kBenutzer, kBuchungsart, kLhm, nPickposStatus, cChargenNr, dMhd, out __ReturnValue); }
        /// <summary>
        /// fGesQuantity is not used to cut or pick anything, so a call with 12.5 still yields zero
        /// rows.
        /// </summary>
        public System.Collections.Generic.List<Torlenex.JTLWawi.JtlWawi1_0.Entities.subset_SpBestellungZuschnittUndPickeReturnModel> subset_SpBestellungZuschnittUndPicke(string cSelectedSubsetNumber, decimal? fGesQuantity, SharedJtlWawiDb1_0.Ef.IUserDefinedTableType subsets, SharedJtlWawiDb1_0.Ef.IUserDefinedTableType subsetsDetails, int? kPickliste, int? kWarenLagerPlatz, int? kArtikel, int? kBenutzer, int? kBuchungsart, int? kLhm, int? nPickposStatus, string cChargenNr, System.DateTime? dMhd, out int procResult) {
            procResult = 0;
            return new System.Collections.Generic.List<Torlenex.JTLWawi.JtlWawi1_0.Entities.subset_SpBestellungZuschnittUndPickeReturnModel>();
        }
        /// <summary>
        /// kWarenlagerAusgang is set to 0, and xWarenlagerAusgaenge is neither parsed nor filled.
        /// </summary>
        public int subset_SpWarenlagerAusgangSchreiben(string xWarenlagerAusgaenge, int? kWarenLagerEingang, int? kLieferscheinPos, int? fQuantity, string cKommentar, int? kBenutzer, int? kBuchungsart, bool? nHistorieNichtSchreiben, int? kSessionId, bool? nKeepFactor, out int? kWarenlagerAusgang) { kWarenlagerAusgang = default(int); return (default(int)); }
        /// <summary>
        /// The subsets table and all quantity and batch arguments are unread, and
        /// kWarenlagerEingang is returned as 0.
        /// </summary>
        public int subset_SpWarenlagerEingangSchreiben(int? kArtikel, int? kWarenLagerPlatz, int? kLieferantenBestellungPos, int? kBenutzer, decimal? fEkNetto, string cLieferscheinNr, int? fQuantity, decimal? fSubsetFactor, string cSubsetNumber, string cChargenNr, System.DateTime? dMhd, System.DateTime? dGeliefertAm, string cKommentar, int? kGutschriftPos, int? kLhm, int? kSessionId, int? kBuchungsart, int? kBestellPosUmlagerung, int? kRmRetourePos, int? nHistorieNichtSchreiben, SharedJtlWawiDb1_0.Ef.IUserDefinedTableType subsets, out int? kWarenlagerEingang) { kWarenlagerEingang = default(int); return (default(int)); }
        /// <summary>
        /// The out parameter comes first in the list, so callers passing arguments by position put
        /// it before the inputs. It is set to 0 and no split is made.
        /// </summary>
        public int subset_SpWarenlagerEingangSplit(out int? kWarenLagerEingang, int? kDimension, decimal? fValue, int? kMassEinheit, int? kBenutzer, int? fQuantity, decimal? fSubsetFactor, string cSubsetNumber, decimal? fSubsetFactorRest, string cSubsetNumberRest, int? kWarenLagerPlatz, string cKommentar) { kWarenLagerEingang = default(int); return (default(int)); }
        /// <summary>
        /// The four bool? options are ignored, so the target order and the table of orders to merge
        /// have no effect on the 0 result.
        /// </summary>
        public int Verkauf_SpAuftraegeZusammenfassen(int? kAuftragZiel, SharedJtlWawiDb1_0.Ef.IUserDefinedTableType auftraege, bool? doppelteVersandpositionEntfernen, bool? versandkostenfreigrenzeBeachten, bool? unterschiedlichePlattformenIgnorieren, bool? ausgelieferteIgnorieren) { return (default(int)); }
        /// <summary>
        /// The table of orders is not read, and no order totals are computed.
        /// </summary>
        public int Verkauf_SpAuftragEckdatenBerechnen(SharedJtlWawiDb1_0.Ef.IUserDefinedTableType auftrag) { return (default(int)); }
        /// <summary>
        /// returnValue and the return value are both 0, and nValidate and ignoreIstExterneRechnung
        /// are ignored. The out parameter sits before the final parameter, so callers passing
        /// arguments by position must keep that order.
        /// </summary>
        public int Verkauf_SpAuftragStorno(int? kAuftrag, int? kBenutzer, bool? nValidate, int? kAuftragStornogrund, string cKommentar, out int? returnValue, bool? ignoreIstExterneRechnung) { returnValue = default(int); return (default(int)); }
        /// <summary>
        /// Both outputs are 0 whether or not validation is requested.
        /// </summary>
        public int Verkauf_SpAuftragStornoEntfernen(int? kAuftrag, int? kBenutzer, bool? nValidate, out int? returnValue) { returnValue = default(int); return (default(int)); }
        /// <summary>
        /// The old and new rates are not compared; changing 19 to 7 or passing equal rates both
        /// return 0 and recalculate nothing.
        /// </summary>
        public int Verkauf_SpMehrwertsteuerUeberschreiben(int? auftragKey, decimal? mwStSatzAlt, decimal? mwStSatzNeu, int? bruttoNeuRechnen) { return (default(int)); }
        /// <summary>
        /// kLieferschein is set to 0, so a delivery note created through this call has no distinct
        /// key.
        /// </summary>
        public int Versand_SpLieferscheinErstellen(string xLieferschein, int? kBestellung, int? kBenutzer, string cLieferscheinNr, string cHinweis, System.DateTime? dMailVersand, System.DateTime? dGedruckt, int? nFulfillment, int? kLieferantenBestellung, int? kSessionId, out int? kLieferschein) { kLieferschein = default(int); return (default(int)); }
        /// <summary>
        /// Takes the position argument as a string; the position-delete variant below takes a table
        /// type instead.
        /// </summary>
        public int Versand_SpLieferscheinLoeschen(string xLieferschein, int? kLieferschein) { return (default(int)); }
        /// <summary>
        /// kLieferscheinPos is returned as 0, and nLagerbestandNichtBerechnen has no effect because
        /// no stock is calculated either way.
        /// </summary>
        public int Versand_SpLieferscheinPosErstellen(string xLieferscheinPos, int? kLieferschein, int? kBestellPos, decimal? fAnzahl, string cHinweis, byte? nLagerbestandNichtBerechnen, out int? kLieferscheinPos) { kLieferscheinPos = default(int); return (default(int)); }
        /// <summary>
        /// The table-type argument is never enumerated, so null or an empty table both return 0.
        /// </summary>
        public int Versand_SpLieferscheinPosLoeschen(SharedJtlWawiDb1_0.Ef.IUserDefinedTableType xLieferscheinPos, int? kLieferscheinPos) { return (default(int)); }
        /// <summary>
        /// Takes no input and returns 0.
        /// </summary>
        public int Versand_SpSetupFifo() { return (default(int)); }
        /// <summary>
        /// nAnzahlReservierteBestellung is set to 0, so a caller counting reserved orders sees
        /// none. The out parameter precedes the final table-type parameter, which positional
        /// callers must respect.
        /// </summary>
        public int WMS_SpBestellungReservieren(int? kWarenlager, int? kPicklisteVorlage, int? kBenutzer, int? kSessionId, SharedJtlWawiDb1_0.Ef.IUserDefinedTableType bestellungZuReservieren, byte? bestandReservieren, int? kPickliste, int? kPickPosNeuReservieren, decimal? fAnzahlPickPosNeuReservieren, out int? nAnzahlReservierteBestellung, SharedJtlWawiDb1_0.Ef.IUserDefinedTableType warenLagerPlatzZuReservieren) { nAnzahlReservierteBestellung = default(int); return (default(int)); }
        /// <summary>
        /// kRet is set to 0 regardless of the order or box key passed.
        /// </summary>
        public int WMS_SpBoxenAnBestellungZuweisen(int? kBestellung, int? kBenutzer, int? kLhm, out int? kRet) { kRet = default(int); return (default(int)); }
        /// <summary>
        /// nInventurPossible and the return are both 0 for every place, warehouse and process type.
        /// </summary>
        public int WMS_SpCanCreatePermanentInventur(int? kWarenLagerPlatz, int? kWarenLager, int? kBenutzer, int? nProzessType, int? kArtikelOut, decimal? fQuantityOut, out int? nInventurPossible) { nInventurPossible = default(int); return (default(int)); }
        /// <summary>
        /// Forwards all eight arguments in their declared order and drops the procResult obtained
        /// through the local.
        /// </summary>
        public System.Collections.Generic.List<Torlenex.JTLWawi.JtlWawi1_0.Entities.WMS_SpCreateNachschubListeReturnModel> WMS_SpCreateNachschubListe(int? kWarenLager, string cIso, int? kStartWarenLagerPlatz, int? nNachschubType, int? nIsFiFo, int? nRegardMhd, int? nSortierungType, int? nSortierungIsDesc) { int __ReturnValue;
            return this.WMS_SpCreateNachschubListe(kWarenLager, cIso, kStartWarenLagerPlatz, nNachschubType, nIsFiFo, nRegardMhd, nSortierungType, nSortierungIsDesc, out __ReturnValue); }
        /// <summary>
        /// nIsFiFo, nRegardMhd and the sort options are ignored, so every combination yields the
        /// same empty list.
        /// </summary>
        public System.Collections.Generic.List<Torlenex.JTLWawi.JtlWawi1_0.Entities.WMS_SpCreateNachschubListeReturnModel> WMS_SpCreateNachschubListe(int? kWarenLager, string cIso, int? kStartWarenLagerPlatz, int? nNachschubType, int? nIsFiFo, int? nRegardMhd, int? nSortierungType, int? nSortierungIsDesc, out int procResult) {
            procResult = 0;
            return new System.Collections.Generic.List<Torlenex.JTLWawi.JtlWawi1_0.Entities.WMS_SpCreateNachschubListeReturnModel>();
        }
        /// <summary>
        /// rollbackNachVerpacken and the order count are ignored; nothing is packed, so there is
        /// nothing to roll back.
        /// </summary>
        public int WMS_SpEazyShippingVerpackTest(int? kWarenlager, byte? rollbackNachVerpacken, int? anzahlLetzterBestellungenZumVerpacken) { return (default(int)); }
        /// <summary>
        /// Unlike the list procedures, this one yields a single model, forwarded unchanged from the
        /// procResult overload.
        /// </summary>
        public Torlenex.JTLWawi.JtlWawi1_0.Entities.WMS_SpHoleDailyWmsTestServerAuswertungReturnModel WMS_SpHoleDailyWmsTestServerAuswertung(byte? nHoleAlles) { int __ReturnValue;
            return this.WMS_SpHoleDailyWmsTestServerAuswertung(nHoleAlles, out __ReturnValue); }
        /// <summary>
        /// Returns a newly constructed model rather than null, so callers can dereference it; its
        /// property values are whatever the constructor leaves.
        /// </summary>
        public Torlenex.JTLWawi.JtlWawi1_0.Entities.WMS_SpHoleDailyWmsTestServerAuswertungReturnModel WMS_SpHoleDailyWmsTestServerAuswertung(byte? nHoleAlles, out int procResult) {
            procResult = 0;
            return (new Torlenex.JTLWawi.JtlWawi1_0.Entities.WMS_SpHoleDailyWmsTestServerAuswertungReturnModel());
        }
        /// <summary>
        /// nRet comes back as 0 and no inventory is booked, whatever booking date is passed.
        /// </summary>
        public int WMS_SpInventurBuchen(int? kWmsInventur, int? kBenutzer, int? kWarenlager, System.DateTime? dBuchungsDatum, out int? nRet) { nRet = default(int); return (default(int)); }
        /// <summary>
        /// Returns 0 with no outputs, so a caller cannot detect a package that failed to book.
        /// </summary>
        public int WMS_SpLieferavisPaketEinbuchen(int? kBenutzer, int? kWarenlagerPlatz, int? kLieferavisPaket, int? nMhdChargeSerNoAktiv, string cLieferscheinNr, int? kSessionId) { return (default(int)); }
        /// <summary>
        /// cWarengruppenAsList and cArtikel are not split or matched, so no suggestions are stored
        /// for any input.
        /// </summary>
        public int WMS_SpNachschubVorschlaegeBerechnen(int? kWarenlager, string cArtikel, int? nNurKommPlatz, int? nVerkaufsArtikel, int? nVerkaufsTage, string cWarengruppenAsList, int? nTageFuerVorschlagBerechnung, int? nPufferFuerVorschlagBerechnung, int? nLetzeTageFuerVorschlagBerechnung, int? nNurArtikelMitLagerbestandBetrachten) { return (default(int)); }
        /// <summary>
        /// Forwards all six arguments, including nDebug and the cart key, and discards the
        /// procResult.
        /// </summary>
        public System.Collections.Generic.List<Torlenex.JTLWawi.JtlWawi1_0.Entities.WMS_SpPicklisteErstellenReturnModel> WMS_SpPicklisteErstellen(int? kWarenlager, int? kPicklisteVorlage, int? kBenutzer, int? kSessionId, int? nDebug, int? kRollendeKommissionierungWagen) { int __ReturnValue;
            return this.WMS_SpPicklisteErstellen(kWarenlager, kPicklisteVorlage, kBenutzer, kSessionId, nDebug, kRollendeKommissionierungWagen, out __ReturnValue); }
        /// <summary>
        /// Yields no rows even when nDebug is set, so no debug output is produced either.
        /// </summary>
        public System.Collections.Generic.List<Torlenex.JTLWawi.JtlWawi1_0.Entities.WMS_SpPicklisteErstellenReturnModel> WMS_SpPicklisteErstellen(int? kWarenlager, int? kPicklisteVorlage, int? kBenutzer, int? kSessionId, int? nDebug, int? kRollendeKommissionierungWagen, out int procResult) {
            procResult = 0;
            return new System.Collections.Generic.List<Torlenex.JTLWawi.JtlWawi1_0.Entities.WMS_SpPicklisteErstellenReturnModel>();
        }
        /// <summary>
        /// Hands the caller's kAnzahl straight to the other overload, which assigns it, so the
        /// caller's variable takes its value from there.
        /// </summary>
        public System.Collections.Generic.List<Torlenex.JTLWawi.JtlWawi1_0.Entities.WMS_SpPicklisteErstellenTestReturnModel> WMS_SpPicklisteErstellenTest(int? kWarenlager, int? kPicklisteVorlage, int? kBenutzer, int? kSessionId, out int? kAnzahl) { int __ReturnValue;
            return this.WMS_SpPicklisteErstellenTest(kWarenlager, kPicklisteVorlage, kBenutzer, kSessionId, out kAnzahl, out __ReturnValue); }
        /// <summary>
        /// kAnzahl is 0 and the list is empty, so the reported count and the number of rows agree.
        /// </summary>
        public System.Collections.Generic.List<Torlenex.JTLWawi.JtlWawi1_0.Entities.WMS_SpPicklisteErstellenTestReturnModel> WMS_SpPicklisteErstellenTest(int? kWarenlager, int? kPicklisteVorlage, int? kBenutzer, int? kSessionId, out int? kAnzahl, out int procResult) {
            kAnzahl = default(int);
            procResult = 0;
            return new System.Collections.Generic.List<Torlenex.JTLWawi.JtlWawi1_0.Entities.WMS_SpPicklisteErstellenTestReturnModel>();
        }
        /// <summary>
        /// The date and batch arrive as strings and are not parsed; nRet is set to 0.
        /// </summary>
        public int WMS_SpPicklisteInBox(int? kPickliste, int? kArtikel, string cMhd, string cCharge, string cSubsetNumber, decimal? nMenge, int? kBestellung, int? kBenutzer, int? kLhm, int? kWarenlagerPlatz, int? nPickPosStatus, int? kLieferschein, out int? nRet) { nRet = default(int); return (default(int)); }
        /// <summary>
        /// Forwards kWarenlager and drops the procResult received through the local.
        /// </summary>
        public System.Collections.Generic.List<Torlenex.JTLWawi.JtlWawi1_0.Entities.WMS_SpPicklistenPerformanceTestReturnModel> WMS_SpPicklistenPerformanceTest(int? kWarenlager) { int __ReturnValue;
            return this.WMS_SpPicklistenPerformanceTest(kWarenlager, out __ReturnValue); }
        /// <summary>
        /// Every warehouse key, including null, yields an empty list, so no timing rows exist to
        /// evaluate.
        /// </summary>
        public System.Collections.Generic.List<Torlenex.JTLWawi.JtlWawi1_0.Entities.WMS_SpPicklistenPerformanceTestReturnModel> WMS_SpPicklistenPerformanceTest(int? kWarenlager, out int procResult) {
            procResult = 0;
            return new System.Collections.Generic.List<Torlenex.JTLWawi.JtlWawi1_0.Entities.WMS_SpPicklistenPerformanceTestReturnModel>();
        }
        /// <summary>
        /// fPickMenge and dTimestamp are not recorded, and nRet comes back as 0.
        /// </summary>
        public int WMS_SpPicklisteposInBox(int? kPicklistePos, int? kLhm, int? kBenutzer, decimal? fPickMenge, System.DateTime? dTimestamp, string cMhd, string cCharge, int? nPickposStatus, out int? nRet) { nRet = default(int); return (default(int)); }
        /// <summary>
        /// Forwards all seven arguments, including nRestmengeLoeschen and nStatusNachPick, and
        /// discards procResult.
        /// </summary>
        public System.Collections.Generic.List<Torlenex.JTLWawi.JtlWawi1_0.Entities.WMS_SpPicklisteposPickenReturnModel> WMS_SpPicklisteposPicken(int? kPicklistePos, int? kLhm, int? kBenutzer, decimal? fPickMenge, System.DateTime? dTimestamp, int? nRestmengeLoeschen, int? nStatusNachPick) { int __ReturnValue;
            return this.WMS_SpPicklisteposPicken(kPicklistePos, kLhm, kBenutzer, fPickMenge, dTimestamp, nRestmengeLoeschen, nStatusNachPick, out __ReturnValue); }
        /// <summary>
        /// The returned list is empty whatever pick quantity or follow-up status is requested.
        /// </summary>
        public System.Collections.Generic.List<Torlenex.JTLWawi.JtlWawi1_0.Entities.WMS_SpPicklisteposPickenReturnModel> WMS_SpPicklisteposPicken(int? kPicklistePos, int? kLhm, int? kBenutzer, decimal? fPickMenge, System.DateTime? dTimestamp, int? nRestmengeLoeschen, int? nStatusNachPick, out int procResult) {
            procResult = 0;
            return new System.Collections.Generic.List<Torlenex.JTLWawi.JtlWawi1_0.Entities.WMS_SpPicklisteposPickenReturnModel>();
        }
        /// <summary>
        /// Both outputs are 0, so kNewPicklistePos gives no distinct key for a split position, and
        /// nMenge is not checked against the original quantity.
        /// </summary>
        public int WMS_SpPicklistePosSplitten(int? kPicklistePos, decimal? nMenge, out int? kNewPicklistePos, out int? nRet) { kNewPicklistePos = default(int); nRet = default(int); return (default(int)); }
        /// <summary>
        /// Forwards its four arguments and discards procResult.
        /// </summary>
        public System.Collections.Generic.List<Torlenex.JTLWawi.JtlWawi1_0.Entities.WMS_SpPicklisteposStatusAendernReturnModel> WMS_SpPicklisteposStatusAendern(int? kPicklistePos, int? nNewStatus, int? kBenutzer, System.DateTime? dTimestamp) { int __ReturnValue;
            return this.WMS_SpPicklisteposStatusAendern(kPicklistePos, nNewStatus, kBenutzer, dTimestamp, out __ReturnValue); }
        /// <summary>
        /// nNewStatus is not validated, so any value gives an empty list and no status change.
        /// </summary>
        public System.Collections.Generic.List<Torlenex.JTLWawi.JtlWawi1_0.Entities.WMS_SpPicklisteposStatusAendernReturnModel> WMS_SpPicklisteposStatusAendern(int? kPicklistePos, int? nNewStatus, int? kBenutzer, System.DateTime? dTimestamp, out int procResult) {
            procResult = 0;
            return new System.Collections.Generic.List<Torlenex.JTLWawi.JtlWawi1_0.Entities.WMS_SpPicklisteposStatusAendernReturnModel>();
        }
        /// <summary>
        /// kPicklistePos is long? here while the other pick-position keys are int?; it is passed on
        /// unchanged together with nRet.
        /// </summary>
        public System.Collections.Generic.List<Torlenex.JTLWawi.JtlWawi1_0.Entities.WMS_SpPickposNeuReservierenReturnModel> WMS_SpPickposNeuReservieren(long? kPicklistePos, int? kBenutzer, string cWarenlagerPlatz, out int? nRet) { int __ReturnValue;
            return this.WMS_SpPickposNeuReservieren(kPicklistePos, kBenutzer, cWarenlagerPlatz, out nRet, out __ReturnValue); }
        /// <summary>
        /// C# requires every out parameter to be assigned before returning, so nRet and procResult
        /// are both set to 0 first.
        /// </summary>
        public System.Collections.Generic.List<Torlenex.JTLWawi.JtlWawi1_0.Entities.WMS_SpPickposNeuReservierenReturnModel> WMS_SpPickposNeuReservieren(long? kPicklistePos, int? kBenutzer, string cWarenlagerPlatz, out int? nRet, out int procResult) {
            nRet = default(int);
            procResult = 0;
            return new System.Collections.Generic.List<Torlenex.JTLWawi.JtlWawi1_0.Entities.WMS_SpPickposNeuReservierenReturnModel>();
        }
        /// <summary>
        /// Forwards the start place, target place, user and comment, and discards the procResult
        /// received through the local. The caller gets the other overload's list unchanged.
        /// </summary>
        public System.Collections.Generic.List<Torlenex.JTLWawi.JtlWawi1_0.Entities.WMS_SpPlatzUmlagernReturnModel> WMS_SpPlatzUmlagern(int? kWarenLagerPlatzStart, int? kWarenLagerPlatzZiel, int? kBenutzer, string cKommentar) { int __ReturnValue;
            return this.WMS_SpPlatzUmlagern(kWarenLagerPlatzStart, kWarenLagerPlatzZiel, kBenutzer, cKommentar, out __ReturnValue); }
    }
}
