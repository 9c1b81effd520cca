/*
 * Implements the stored-procedure members of IJtlWawiDbContext, grouped here from the eBay through
 * the SCX families, as methods that run no query, keep no state and ignore every argument. Each
 * int-returning member returns 0. List-returning members hand back a new empty list, and
 * single-model members hand back a freshly constructed model. Out parameters are assigned because
 * C# requires it before return, and they get 0, null or default(DateTime). Overloads without a
 * procResult parameter forward to the overload that has one and drop that value. Because no fields
 * are touched, calls may come in any order and repeat without affecting one another.
 */
using Torlenex.JTLWawi.JtlWawi1_0.Entities;

namespace Torlenex.JTLWawi.JtlWawi1_0.Storage {
    using System;
    using System.Collections.Generic;
    using SharedJtlWawiDb1_0.Ef;

    public partial class FakeJtlWawiDbContext : IJtlWawiDbContext, IDisposable {
        /// <summary>
        /// Accepts the full transaction record but reads none of it, so null for any nullable
        /// argument or string is fine. The only output is the key written below.
        /// </summary>
        public int Ebay_SpEbayTransactionAnlegen(int? kBuyer, decimal? adjustmentAmount, decimal? amountPaid, byte? bestOfferSale, string buyerPaidStatus, decimal? convertedAdjustmentAmount, decimal? convertedAmountPaid, decimal? convertedTransactionPrice, DateTime? createDate, string flCommentText, string flCommentType, string flTargeUser, string frCommentText, string frCommentType, string frTargetUser, decimal? finalValueFee, DateTime? paidTime, int? quantityPurchased, DateTime? shippedTime, byte? sssExpeditedService, decimal? sssShippingInsuranceCost, string sssShippingService, decimal? sssShippingServiceAdditionalCost, decimal? sssShippingServiceCost, byte? statusBuyerSelectedShipping, string statusCheckoutStatus, string statusCompleteStatus, string stautsEBayPaymentStatus, DateTime? statusLastTimeModified, string statusPaymentMethodUsed, string transactionId, decimal? transactionPrice, byte? status, string itemId, DateTime? dZahlungsdatum, int? kBestellung, byte? kAlien, decimal? vat, byte? nCheckout, string cDispute, string cDisputeInfo, int? kEigenschaftKombi, string variationTitle, string sku, int? siteId, byte? nKonfikt, string currency, int? kEbayUser, long? nZuletztAktualisiert, out int? kTransaction) {
            // The key is set to 0, not null, so kTransaction.HasValue is true. A caller that
            // treats a returned key as the id of a new row would get 0 on every call.
            kTransaction = 0;
            // A return value of 0 here is a constant and is not computed from the inputs.
            return 0;
        }


        /// <summary>
        /// The delete reports 0 whether or not the key was ever returned by the create method
        /// above, because nothing is stored between the two.
        /// </summary>
        public int Ebay_SpEbayTransactionLoeschen(int? kTransaction) {
            return 0;
        }


        public int FulfillmentNetwork_SpAbrechnungEinzelnachweisLoeschen(int? kAbrechnungEinzelnachweis) {
            return 0;
        }


        /// <summary>
        /// kAbrechnung is not looked up, so an unknown or null key gives the same 0 as a valid one.
        /// </summary>
        public int FulfillmentNetwork_SpAbrechnungLagerkostenBerechnen(int? kAbrechnung, int? kBenutzer) {
            return 0;
        }


        /// <summary>
        /// The table-type argument is never enumerated or dereferenced, so null is accepted.
        /// nPreview and cSessionId change nothing.
        /// </summary>
        public int FulfillmentNetwork_SpAbrechnungLagerplatzErstellen(int? kLieferant, int? kWarenlager, int? kBenutzer, IUserDefinedTableType daten, byte? nPreview, string cSessionId) {
            return 0;
        }


        /// <summary>
        /// The InitPreview and EndPreview pair below share a cSessionId in their signatures, but no
        /// session state is kept. End may be called without Init, or twice, with the same result.
        /// </summary>
        public int FulfillmentNetwork_SpAbrechnungLagerplatzErstellenEndPreview(string cSessionId) {
            return 0;
        }


        public int FulfillmentNetwork_SpAbrechnungLagerplatzErstellenInitPreview(int? kLieferant, int? kBenutzer, string cSessionId) {
            return 0;
        }


        public int FulfillmentNetwork_SpAbrechnungLoeschen(int? kAbrechnung) {
            return 0;
        }


        /// <summary>
        /// The price, quantity, discount and tax figures are not combined into any total. For
        /// example, fAnzahl 3 with fVkNetto 10 yields no stored line and still returns 0.
        /// </summary>
        public int FulfillmentNetwork_SpAbrechnungPositionAnlegen(int? kArtikel, int? kAbrechnung, string cBezeichnung, decimal? fVkNetto, decimal? fVkPreis, decimal? fEkNetto, decimal? fAnzahl, decimal? fRabatt, decimal? fMwSt, string cArtNr, string cEinheit, string cHinweis, byte? nType, int? kObjektPk, int? nObjekt, DateTime? dErstellt) {
            return 0;
        }


        public int FulfillmentNetwork_SpAbrechnungPositionLoeschen(int? kAbrechnungPos) {
            return 0;
        }


        /// <summary>
        /// The stock update rows are ignored, and no stock level is changed for a later query to
        /// read.
        /// </summary>
        public int FulfillmentNetwork_SpBestandsUpdate(IUserDefinedTableType bestandsUpdateDaten, int? kBenutzer, int? kVorgang, string cSessionId) {
            return 0;
        }


        public int FulfillmentNetwork_SpFulfillerLieferscheinLoeschen(int? kLieferschein, int? kBenutzer, int? kWarenlagerPlatz, string cKommentar) {
            return 0;
        }


        public int FulfillmentNetwork_SpFulfillmentLogSchreiben(IUserDefinedTableType fulfillemntLogDaten, int? kVorgang) {
            return 0;
        }


        /// <summary>
        /// stichtag is not compared with anything, so every record argument, including null, is
        /// handled the same way.
        /// </summary>
        public int FulfillmentNetwork_SpFullfillmentauftraegeAnonymisieren(IUserDefinedTableType records, string text, DateTime? stichtag) {
            return 0;
        }


        /// <summary>
        /// Both outputs are written before returning, as C# requires for out parameters.
        /// </summary>
        public int FulfillmentNetwork_SpGetAktuelleAbrechnung(int? kFulfillerEinstellungen, int? kBenutzer, out int? kAbrechnung, out byte? nNeueAbrechnung) {
            kAbrechnung = 0;
            // nNeueAbrechnung comes back as 0 rather than null, so a caller testing for a nonzero
            // flag sees no new settlement.
            nNeueAbrechnung = 0;
            return 0;
        }


        /// <summary>
        /// The period length and initial date are not used to derive the number or the range.
        /// </summary>
        public int FulfillmentNetwork_SpGetAktuelleAbrechnungsnummer(int? nAbrechnungsZeitraum, DateTime? dAbrechnungInitial, out string abrechnungsNr, out DateTime? start, out DateTime? ende) {
            // The settlement number is null, so a caller that formats or trims it without a null
            // check would throw.
            abrechnungsNr = null;
            // default(DateTime) is DateTime.MinValue, and once wrapped in DateTime? it has a
            // value. start and ende are therefore equal and non-null rather than empty.
            start = default(DateTime);
            ende = default(DateTime);
            return 0;
        }


        public int FulfillmentNetwork_SpGetShippingFee(int? kFulfillmentauftrag, out decimal? result) {
            // The fee is 0m, a present value, so nullable arithmetic on it yields a number and not
            // null.
            result = 0;
            return 0;
        }


        public int FulfillmentNetwork_SpInsertBlockedStockChangedStockReference(int? kWarenLagerPlatz, int? nBlocked, int? kBenutzer, string kommentar) {
            return 0;
        }


        public int FulfillmentNetwork_SpIstWarenlagerAllenHaendlerVonArtikelnAufPlatzAuthorisiert(int? kWarenlagerPlatz, int? kWarenlagerZiel, out byte? ok) {
            // ok is 0, so a caller that reads nonzero as authorised will see the target warehouse
            // as not authorised for this storage place.
            ok = 0;
            return 0;
        }


        public int FulfillmentNetwork_SpIstWarenlagerAllenHaendlerVonArtikelnAuthorisiert(IUserDefinedTableType artikel, int? kWarenlagerZiel, out byte? ok) {
            // Same result as the per-place check above, computed without reading the article
            // table.
            ok = 0;
            return 0;
        }


        public int FulfillmentNetwork_SpLieferscheinLoeschen(int? kLieferschein) {
            return 0;
        }


        public int FulfillmentNetwork_SpMarkPendingQueueEntriesExceptNewestAsSkipped(int? targetParam, int? roleParam, int? kBenutzer, string cSessionId, byte? nLogLevel) {
            return 0;
        }


        /// <summary>
        /// Convenience overload that hides the procedure return code. It declares a throwaway local
        /// only to satisfy the out parameter of the full overload.
        /// </summary>
        public List<FulfillmentNetwork_SpMerchantOutboundShippingNotificationUpdateReturnModel> FulfillmentNetwork_SpMerchantOutboundShippingNotificationUpdate(int? kLieferschein, IUserDefinedTableType outboundShippingNotifications, int? kBenutzer, int? kVorgang, string cSessionId) {
            int _;
            // Forwards every argument unchanged, so both overloads behave identically apart from
            // the discarded code.
            return FulfillmentNetwork_SpMerchantOutboundShippingNotificationUpdate(kLieferschein, outboundShippingNotifications, kBenutzer, kVorgang, cSessionId, out _);
        }


        public List<FulfillmentNetwork_SpMerchantOutboundShippingNotificationUpdateReturnModel> FulfillmentNetwork_SpMerchantOutboundShippingNotificationUpdate(int? kLieferschein, IUserDefinedTableType outboundShippingNotifications, int? kBenutzer, int? kVorgang, string cSessionId, out int procResult) {
            // procResult is 0, the same value the int-returning members use.
            procResult = 0;
            // Each call builds its own empty list, so items a caller adds are not seen by later
            // calls.
            return new List<FulfillmentNetwork_SpMerchantOutboundShippingNotificationUpdateReturnModel>();
        }


        public int FulfillmentNetwork_SpMerchantPartiallyCancelOutbound(int? kLieferschein, int? kBenutzer) {
            return 0;
        }


        public int FulfillmentNetwork_SpMerchantProductUpdateQueue(IUserDefinedTableType attribute) {
            return 0;
        }


        public int FulfillmentNetwork_SpMerchantRedeliverOutbound(int? kLieferschein, int? kBenutzer) {
            return 0;
        }


        /// <summary>
        /// None of the batch, serial number or best-before inputs is checked, so a negative or zero
        /// fAnzahlAuszubuchen is not rejected and still returns 0.
        /// </summary>
        public int FulfillmentNetwork_SpMinusbuchung(int? kArtikel, int? nSeriennummern, int? nCharge, int? nMhd, int? kWarenlagerPlatz, decimal? fAnzahlAuszubuchen, int? kBenutzer, string cKommentar, string cChargenNr, DateTime? dMhd, int? kUmlagerung, int? kMerchantStockChange, int? kVorgang, string cSeriennummer, string cSessionId, string cLogMeldung, int? kLieferscheinPos, int? kPickliste, int? nHistorieNichtSchreiben) {
            return 0;
        }


        public int FulfillmentNetwork_SpPlusbuchung(int? kArtikel, int? nSeriennummern, int? nCharge, int? nMhd, int? kWarenLager, int? kWarenLagerPlatz, int? kLieferantenBestellungPos, int? kLieferantenBestellung, int? kBenutzer, decimal? fAnzahl, string cLieferscheinNr, string cChargenNr, DateTime? dMhd, decimal? fEkNetto, DateTime? dGeliefertAm, string cKommentar, int? kBuchungsart, int? kBestellPosUmlagerung, int? kMerchantStockChange, int? kVorgang, string cSeriennummer, string cSessionId, string cLogMeldung, int? nSpWarenlagerEingangHistorieNichtSchreiben, int? kBestellPos, int? kLieferscheinPos, int? kRmRetourePos, out int? kWarenlagerEingang) {
            // The incoming-goods key is 0 on every call, so two bookings cannot be told apart by
            // this key.
            kWarenlagerEingang = 0;
            return 0;
        }


        public int FulfillmentNetwork_SpProductUpdate(IUserDefinedTableType daten, int? kBenutzer) {
            return 0;
        }


        public int FulfillmentNetwork_SpStockUpdate(IUserDefinedTableType daten) {
            return 0;
        }


        /// <summary>
        /// Warehouse master data is not validated; empty strings and nulls are accepted alike.
        /// </summary>
        public int FulfillmentNetwork_SpWarenlagerAnlegen(string cFfnName, string cFfnKuerzel, string cFfnStrasse, string cFfnplz, string cFfnOrt, string cFfnLand, string cFfnEmpfaengerFirma, string cFfnAnsprechpartnerAnrede, string cFfnAnsprechpartnerVorname, string cFfnAnsprechpartnerName, string cFfnAnsprechpartnerTel, string cFfnAnsprechpartnerFax, string cFfnAnsprechpartnerEMail, string cFfnAnsprechpartnerAbteilung, string cFfnBundesland, string cFfnWarehouseId, int? kFirma, out int? kWarenlager) {
            // kWarenlager is 0 rather than a generated key.
            kWarenlager = 0;
            return 0;
        }


        /// <summary>
        /// The XML-style string and the key are both accepted, and neither is parsed nor used to
        /// find a row.
        /// </summary>
        public int Gutschrift_SpGutschriftposAendern(string xGutschriftPos, int? kGutschriftpos, int? kArtikel, int? kGutschrift, decimal? fVkPreis, decimal? fMwSt, decimal? nAnzahl, decimal? fRabatt, string cString, decimal? fVkNetto, string cArtNr, byte? nLager, int? kGutschriftStueckliste, int? kBestellpos, int? kRechnungPosition, int? nAuftragsmengeReduzieren, int? nLiefermengeReduzieren) {
            return 0;
        }


        public int Gutschrift_SpGutschriftposAnlegen(int? kArtikel, int? kGutschrift, decimal? fVkPreis, decimal? fMwSt, decimal? nAnzahl, decimal? fRabatt, string cString, decimal? fVkNetto, string cArtNr, byte? nLager, int? kBestellpos, int? kGutschriftStueckliste, int? kRechnungPosition, bool? nEckdatenberechnen, int? nAuftragsmengeReduzieren, int? nLiefermengeReduzieren, out int? kGutschriftpos) {
            // kGutschriftpos is 0 whatever nEckdatenberechnen requests.
            kGutschriftpos = 0;
            return 0;
        }


        public int Gutschrift_SpGutschriftposLoeschen(string xGutschriftpos, int? kGutschriftpos) {
            return 0;
        }


        public int Gutschrift_SpGutschriftPosStuecklisteLoeschen(int? kGutschriftStueckliste) {
            return 0;
        }


        public int Kunde_SpGetNextDebitorennr(out int? nextNumber) {
            // No counter is kept, so repeated calls hand out the same number, 0, and a caller
            // assigning numbers from this would create duplicates.
            nextNumber = 0;
            return 0;
        }


        public int Kunde_SpKundeInsert(IUserDefinedTableType daten) {
            return 0;
        }


        public int Kunde_SpKundenEigenesFeldCreateOrUpdate(IUserDefinedTableType kundenEigenesFeldAnpassen, int? nFeldTyp) {
            return 0;
        }


        public int Kunde_SpKundenEigenesFeldLoeschen(IUserDefinedTableType kundenEigenesFeldAnpassen) {
            return 0;
        }


        /// <summary>
        /// The merge reads neither customer id nor any of the new-customer fields. ergebnis below
        /// is 0 even when idAlterKunde equals idNeuerKunde or either is null.
        /// </summary>
        public int Kunde_SpKundenZusammenfuehren(int? kBenutzer, int? idAlterKunde, int? idNeuerKunde, string titelNeuerKunde, string anredeNeuerKunde, string vornameNeuerKunde, string nachnameNeuerKunde, string strasseNeuerKunde, string ortNeuerKunde, string plzNeuerKunde, string bundeslandNeuerKunde, string landNeuerKunde, string telefonNeuerKunde, string faxNeuerKunde, string mobilNeuerKunde, string mailNeuerKunde, string adresszusatzNeuerKunde, string firmaNeuerKunde, string ustNeuerKunde, string firmenzusatzNeuerKunde, string geburtstagNeuerKunde, string herkunftNeuerKunde, string websiteNeuerKunde, string kundenNrNeuerKunde, out int? ergebnis) {
            // Assigned to satisfy the out parameter.
            ergebnis = 0;
            return 0;
        }


        public int Kunde_SpKundeUpdate(IUserDefinedTableType daten, int? kBenutzer) {
            return 0;
        }


        public int Kunde_SpUpdateKundeSuche(IUserDefinedTableType kunden) {
            return 0;
        }


        /// <summary>
        /// Every field of the order is ignored, including nDeleted and the date columns. A call
        /// with only nulls behaves like a full update.
        /// </summary>
        public int Lieferantenbestellung_SpLieferantenBestellungBearbeiten(int? kLieferantenBestellung, int? kLieferant, int? kSprache, int? kLieferantenBestellungRa, int? kLieferantenBestellungLa, string cWaehrungIso, string cInternerKommentar, string cDruckAnmerkung, DateTime? dGedruckt, DateTime? dGemailt, DateTime? dGefaxt, int? nStatus, DateTime? dErstellt, int? kFirma, int? kLager, int? kKunde, DateTime? dLieferdatum, string cEigeneBestellnummer, string cBezugsAuftragsNummer, int? nDropShipping, int? kLieferantenBestellungLieferant, int? kBenutzer, decimal? fFaktor, DateTime? dAngemahnt, DateTime? dInBearbeitung, int? nDeleted, byte? nManuellAbgeschlossen, string cFremdbelegnummer, int? kLieferschein, byte? nBestaetigt, DateTime? dExportiert) {
            return 0;
        }


        public int Lieferantenbestellung_SpLieferantenBestellungEigeneBestellnummerAendern(int? kLieferantenBestellung, string cEigeneBestellnummer) {
            return 0;
        }


        public int Lieferantenbestellung_SpLieferantenBestellungErstellen(int? kLieferant, int? kSprache, int? kLieferantenBestellungRa, int? kLieferantenBestellungLa, string cWaehrungIso, string cInternerKommentar, string cDruckAnmerkung, int? nStatus, int? kFirma, int? kLager, int? kKunde, DateTime? dLieferdatum, string cEigeneBestellnummer, string cBezugsAuftragsnummer, int? nDropShipping, int? kLieferantenBestellungLieferant, int? kBenutzer, decimal? fFaktor, string cFremdbelegnummer, int? kLieferschein, byte? nBestaetigt, int? istGedruckt, int? istGemailt, int? istGefaxt, int? nAngelegtDurchWms, string xLieferantenbestellungPos, out int? kLieferantenbestellung) {
            // The new order key is 0, so position calls that pass it on would refer to key 0.
            kLieferantenbestellung = 0;
            return 0;
        }


        /// <summary>
        /// Deleting by string, by key or by both has the same effect, which is none.
        /// </summary>
        public int Lieferantenbestellung_SpLieferantenBestellungLoeschen(string xLieferantenbestellung, int? kLieferantenbestellung) {
            return 0;
        }


        public int Lieferantenbestellung_SpLieferantenBestellungPosBearbeiten(string xLieferantenbestellungPos, int? kLieferantenbestellungPos, int? kLieferantenbestellung, int? kArtikel, string cArtNr, string cLieferantenArtNr, string cName, string cLieferantenBezeichnung, decimal? fUst, decimal? fMenge, string cHinweis, decimal? fEkNetto, int? nPosTyp, string cNameLieferant, int? nLiefertage, DateTime? dLieferdatum, int? nSort, int? kLieferscheinPos, decimal? fMengeGeliefert, string cVpeEinheit, decimal? nVpeMenge) {
            return 0;
        }


        public int Lieferantenbestellung_SpLieferantenBestellungPosErstellen(int? kLieferantenbestellung, string xLieferantenbestellungPos, int? nStatus, int? kArtikel, string cArtNr, string cLieferantenArtNr, string cName, string cLieferantenBezeichnung, decimal? fUst, decimal? fMenge, string cHinweis, decimal? fEkNetto, int? nPosTyp, string cNameLieferant, int? nLiefertage, DateTime? dLieferdatum, int? nSort, int? kLieferscheinPos, string cVpeEinheit, decimal? nVpeMenge, out int? kLieferantenbestellungPos) {
            // The position key is 0 regardless of nSort or the order key supplied.
            kLieferantenbestellungPos = 0;
            return 0;
        }


        public int Lieferantenbestellung_SpLieferantenBestellungPosLoeschen(string xLieferantenbestellungPos, int? kLieferantenbestellungPos) {
            return 0;
        }


        public int Lieferantenbestellung_SpLieferantenBestellungStatusAendern(int? kLieferantenBestellung, int? nStatus) {
            return 0;
        }


        /// <summary>
        /// nStatusAuchZuruecksetzten and kArtikelForUpdate have no effect on the result.
        /// </summary>
        public int Lieferantenbestellung_SpLieferantenBestellungStatusUpdate(int? kLieferantenbestellung, int? nStatusAuchZuruecksetzten, int? kArtikelForUpdate) {
            return 0;
        }


        /// <summary>
        /// Overload without the return code; it forwards all six filter arguments to the full
        /// version.
        /// </summary>
        public List<Logging_SpSearchAllLogsReturnModel> Logging_SpSearchAllLogs(int? nTageVorher, string cSuchText, DateTime? dDatumVon, DateTime? dDatumBis, string cTabellenWeglassen, bool? debug) {
            int _;
            // The discarded local receives the 0 from the full overload.
            return Logging_SpSearchAllLogs(nTageVorher, cSuchText, dDatumVon, dDatumBis, cTabellenWeglassen, debug, out _);
        }


        public List<Logging_SpSearchAllLogsReturnModel> Logging_SpSearchAllLogs(int? nTageVorher, string cSuchText, DateTime? dDatumVon, DateTime? dDatumBis, string cTabellenWeglassen, bool? debug, out int procResult) {
            // Search filters such as nTageVorher, the date range or cTabellenWeglassen are not
            // applied, so the search matches nothing.
            procResult = 0;
            // An empty list, not null, so callers can enumerate it directly.
            return new List<Logging_SpSearchAllLogsReturnModel>();
        }


        public int Maintenance_SpBestandAktualisieren(int? kArtikel, string cArtNr) {
            return 0;
        }


        /// <summary>
        /// Copying from a user to the same user is not rejected, since neither key is read.
        /// </summary>
        public int Maintenance_SpCopyUserSettings(int? kBenutzerQuelle, int? kBenutzerZiel, byte? nType) {
            return 0;
        }


        /// <summary>
        /// Parameterless overload that forwards to the one exposing procResult.
        /// </summary>
        public List<Maintenance_SpDeadlocksFromDiskReturnModel> Maintenance_SpDeadlocksFromDisk() {
            int _;
            return Maintenance_SpDeadlocksFromDisk(out _);
        }


        public List<Maintenance_SpDeadlocksFromDiskReturnModel> Maintenance_SpDeadlocksFromDisk(out int procResult) {
            procResult = 0;
            // No deadlock data is read, so the list is empty on each call.
            return new List<Maintenance_SpDeadlocksFromDiskReturnModel>();
        }


        public int Maintenance_SpGarbageCollection() {
            return 0;
        }


        public int Maintenance_SpGarbageCollectionUnreferenzierteBilderLoeschen() {
            return 0;
        }


        public int Maintenance_SpGarbageCollectionUnreferenzierteFilesLoeschen() {
            return 0;
        }


        public int Maintenance_SpGarbageCollectionVerwaistePicklistenLoeschen() {
            return 0;
        }


        /// <summary>
        /// nShowResults does not change the return value or produce any output.
        /// </summary>
        public int Maintenance_SpHealthCheck(bool? nShowResults) {
            return 0;
        }


        public int Maintenance_SpHealthCheckCompareSchema(string cReferenzObjekt, int? nHealthCheckCheckId) {
            return 0;
        }


        /// <summary>
        /// The customer table argument is not enumerated, so nothing is deleted and null is
        /// accepted.
        /// </summary>
        public int Maintenance_SpKundenDatenDelete(IUserDefinedTableType kunden) {
            return 0;
        }


        /// <summary>
        /// Returns the same kind of object as the full overload, with the procedure code discarded.
        /// </summary>
        public Maintenance_SpShrinkTransactionFileReturnModel Maintenance_SpShrinkTransactionFile(string datenbankName) {
            int _;
            return Maintenance_SpShrinkTransactionFile(datenbankName, out _);
        }


        public Maintenance_SpShrinkTransactionFileReturnModel Maintenance_SpShrinkTransactionFile(string datenbankName, out int procResult) {
            procResult = 0;
            // A new model with default property values, never null, so member access on the result
            // does not throw a null reference.
            return new Maintenance_SpShrinkTransactionFileReturnModel();
        }


        public int Maintenance_SpStuecklistenAktualisieren(int? kArtikel, string cArtNr) {
            return 0;
        }


        /// <summary>
        /// The flag for also booking out non-WMS stock changes nothing.
        /// </summary>
        public int Maintenance_SpWmsBestandAusbuchen(int? kWarenlagerPlatz, int? kArtikel, string kommentar, int? auchNichtWmsLagerAusbuchen) {
            return 0;
        }


        public int Pos_SpUpdateEntityTrackingArtikelSonderpreise(int? kShop) {
            return 0;
        }


        /// <summary>
        /// Neither the bill of materials nor the nUpdateSupplierStock and debug flags are read.
        /// </summary>
        public int pps_SpCalculateAvailableProductionStock(IUserDefinedTableType billOfMaterials, bool? nUpdateSupplierStock, bool? debug) {
            return 0;
        }


        public int pps_SpRecalculateDispositionQuantities(IUserDefinedTableType disposition) {
            return 0;
        }


        public int pps_SpUpdateProductionOrderProgressByWorkProcess(int? kWorkProcessProgressChanged) {
            return 0;
        }


        public int pps_SpUpdateScrapRatio(IUserDefinedTableType artikel) {
            return 0;
        }


        /// <summary>
        /// Forwards to the full overload and drops its procResult.
        /// </summary>
        public List<Rechnung_SpCanCreateRechnungReturnModel> Rechnung_SpCanCreateRechnung(IUserDefinedTableType kAuftragPositionen, bool? nNurGelieferteMenge) {
            int _;
            return Rechnung_SpCanCreateRechnung(kAuftragPositionen, nNurGelieferteMenge, out _);
        }


        public List<Rechnung_SpCanCreateRechnungReturnModel> Rechnung_SpCanCreateRechnung(IUserDefinedTableType kAuftragPositionen, bool? nNurGelieferteMenge, out int procResult) {
            procResult = 0;
            // An empty result list, so a caller that needs a row per order position gets none.
            return new List<Rechnung_SpCanCreateRechnungReturnModel>();
        }


        public int Rechnung_SpExternerBelegEckdatenBerechnen(int? kExternerBeleg) {
            return 0;
        }


        public int Rechnung_SpExternerBelegSteuerdatenAktualisieren(int? kExternerBeleg) {
            return 0;
        }


        /// <summary>
        /// Totals are not recalculated for the invoices passed in.
        /// </summary>
        public int Rechnung_SpRechnungEckdatenBerechnen(IUserDefinedTableType rechnungen) {
            return 0;
        }


        public int Rechnung_SpRechnungenAnonymisieren(IUserDefinedTableType records, string text, DateTime? stichtag) {
            return 0;
        }


        /// <summary>
        /// The cancellation reason, comment and date are ignored. zahlungenZusammenfassen has no
        /// effect.
        /// </summary>
        public int Rechnung_SpRechnungenStornieren(IUserDefinedTableType rechnungen, int? kRechnungStornogrund, string cKommentar, int? kBenutzer, DateTime? dStorniert, bool? zahlungenZusammenfassen, out string xResult) {
            // xResult is null rather than an empty document, so callers parsing it must handle
            // null.
            xResult = null;
            return 0;
        }


        /// <summary>
        /// With onlyValidate either true or false the call returns the same 0.
        /// </summary>
        public int Rechnung_SpRechnungLoeschen(int? rechnungKey, int? benutzerKey, string logMessage, bool? onlyValidate) {
            return 0;
        }


        /// <summary>
        /// Forwards to the full overload, passing kGutschrift through so it is assigned there and
        /// only procResult is dropped.
        /// </summary>
        public RM_SpGutschriftErstellenReturnModel RM_SpGutschriftErstellen(int? kBestellung, int? kRechnung, int? kBenutzer, int? kFirma, string cStatusText, out int? kGutschrift) {
            int _;
            return RM_SpGutschriftErstellen(kBestellung, kRechnung, kBenutzer, kFirma, cStatusText, out kGutschrift, out _);
        }


        public RM_SpGutschriftErstellenReturnModel RM_SpGutschriftErstellen(int? kBestellung, int? kRechnung, int? kBenutzer, int? kFirma, string cStatusText, out int? kGutschrift, out int procResult) {
            kGutschrift = 0;
            // Both outputs are set before returning because the compiler requires every out
            // parameter to be assigned.
            procResult = 0;
            // A new model instance, not null, paired with kGutschrift 0 above.
            return new RM_SpGutschriftErstellenReturnModel();
        }


        /// <summary>
        /// Merging a return position into itself, or with fAnzahl 0 or negative, is not checked and
        /// returns 0.
        /// </summary>
        public int RM_SpRetourePositionZusammenfassen(int? kBenutzer, int? kWarenlager, int? kRmRetourePositionZiel, int? kRmRetourePositionQuelle, decimal? fAnzahl) {
            return 0;
        }


        public int SCX_SpKorrekturBestandsaktualisierung() {
            return 0;
        }


        public int SCX_SpKorrekturPreisAktualisierungsUnterstuetzung() {
            return 0;
        }


        /// <summary>
        /// The invoice, the user and the log text are all ignored, so no log entry results.
        /// </summary>
        public int SCX_SpLoescheKaputteExterneRechnung(int? kRechnung, int? kBenutzer, string logMessage) {
            return 0;
        }


        public int SCX_SpLoescheKaputteExterneRechnungskorrektur(int? kGutschrift, int? kBenutzer) {
            return 0;
        }


        /// <summary>
        /// The offers table and nRemoveItemData are not read, so no item data is removed.
        /// </summary>
        public int SCX_SpRemoveItemFromExternalOffer(IUserDefinedTableType offers, bool? nRemoveItemData) {
            return 0;
        }
    }
}
