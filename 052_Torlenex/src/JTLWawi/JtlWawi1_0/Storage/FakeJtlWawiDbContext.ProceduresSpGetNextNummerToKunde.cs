/*
 * Implements the stored-procedure members of IJtlWawiDbContext for FakeJtlWawiDbContext without
 * reaching any database: no argument changes any result, and each call returns a fixed value.
 * Methods typed int give 0, list-returning methods give a new empty list, and SpGetNextNummer
 * gives a new return model. Every out parameter is assigned before return, as C# requires: null
 * for strings, 0 for numeric and nullable numeric outputs, and default(DateTime) for nullable
 * dates. Overloads without an out procResult call the overload that has one and discard that code,
 * so both forms give equal results. No state is kept, so calls may come in any order.
 */
using System;
using System.Collections.Generic;
using System.Data.Entity;
using System.Data.Entity.Infrastructure;
using System.Data.Entity.ModelConfiguration.Configuration;
using SharedJtlWawiDb1_0.Ef;
using Torlenex.JTLWawi.JtlWawi1_0.Entities;

namespace Torlenex.JTLWawi.JtlWawi1_0.Storage
{
    public partial class FakeJtlWawiDbContext : IJtlWawiDbContext, IDisposable
    {
        /// <summary>
        /// cNeueNummer comes back null, not an empty string, so a caller that formats or parses the
        /// new number must handle null. The model is a fresh instance on every call, left as its
        /// constructor sets it.
        /// </summary>
        public SpGetNextNummerReturnModel SpGetNextNummer(string cName, long? kFirma, byte? nNoUpdate, out string cNeueNummer, byte? nNoSelect, out int procResult)
        {
            cNeueNummer = null;
            procResult = 0;
            return new SpGetNextNummerReturnModel();
        }

        /// <summary>
        /// Forwards kRoot to the overload below and drops the procResult it receives, so this form
        /// and the other both return an empty list.
        /// </summary>
        public List<SpGetSubCategoriesReturnModel> SpGetSubCategories(int? kRoot)
        {
            int procResult;
            return SpGetSubCategories(kRoot, out procResult);
        }
        /// <summary>
        /// A new list is built on every call, so items a caller adds to one result never show up in
        /// a later one; procResult is always 0.
        /// </summary>
        public List<SpGetSubCategoriesReturnModel> SpGetSubCategories(int? kRoot, out int procResult)
        {
            procResult = 0;
            return new List<SpGetSubCategoriesReturnModel>();
        }

        /// <summary>
        /// Returns 0 however many rows gutschriften holds, and also when it is null, because the
        /// table is never enumerated.
        /// </summary>
        public int SpGutschriftEckdatenBerechnen(IUserDefinedTableType gutschriften)
        {
            return 0;
        }


        /// <summary>
        /// xResult is set to null and the return code is 0. The reason, comment, user and date are
        /// all ignored, so any combination behaves the same.
        /// </summary>
        public int SpGutschriftenStornieren(IUserDefinedTableType gutschriften, int? kGutschriftStornogrund, string cKommentar, int? kBenutzer, DateTime? dStorniert, out string xResult)
        {
            xResult = null;
            return 0;
        }

        /// <summary>
        /// Both identifying arguments are ignored, so passing neither, one, or both of them yields
        /// 0.
        /// </summary>
        public int SpGutschriftposVonGutschriftLoeschen(string xGutschrift, int? kGutschrift)
        {
            return 0;
        }

        /// <summary>
        /// Delegates to the overload with procResult and discards that code. potentialDescendant
        /// and kKategorie are passed through, but neither one is read.
        /// </summary>
        public List<SpIstKategorieUnterkategorieVonKategorieReturnModel> SpIstKategorieUnterkategorieVonKategorie(IUserDefinedTableType potentialDescendant, int? kKategorie)
        {
            int procResult;
            return SpIstKategorieUnterkategorieVonKategorie(potentialDescendant, kKategorie, out procResult);
        }
        /// <summary>
        /// Because the list is always empty, a caller that treats "any row returned" as a yes gets
        /// no for every pair of categories.
        /// </summary>
        public List<SpIstKategorieUnterkategorieVonKategorieReturnModel> SpIstKategorieUnterkategorieVonKategorie(IUserDefinedTableType potentialDescendant, int? kKategorie, out int procResult)
        {
            procResult = 0;
            return new List<SpIstKategorieUnterkategorieVonKategorieReturnModel>();
        }

        /// <summary>
        /// All eight filters and amounts are ignored; a dProzent of 0, null or a negative value
        /// returns the same 0.
        /// </summary>
        public int SpKategorieDetailsArtikelAenderungen(int? kRoot, int? nVersandklasse, int? nWarengruppe, decimal? dProzent, decimal? dBetrag, byte? nRekursivVersandklasseWarengruppe, byte? nRekursivBruttoPreise, int? kSteuerzone)
        {
            return 0;
        }

        /// <summary>
        /// kindArtikel is not read, so an empty or null table returns 0 just as a filled one does.
        /// </summary>
        public int SpKinderVonVaeternLoesen(IUserDefinedTableType kindArtikel)
        {
            return 0;
        }

        /// <summary>
        /// Forwards kBenutzer and discards procResult; the result is the same empty list the other
        /// overload builds.
        /// </summary>
        public List<SpLagerMigrationReturnModel> SpLagerMigration(short? kBenutzer)
        {
            int procResult;
            return SpLagerMigration(kBenutzer, out procResult);
        }
        /// <summary>
        /// procResult is 0 and a new empty list comes back, whatever kBenutzer holds.
        /// </summary>
        public List<SpLagerMigrationReturnModel> SpLagerMigration(short? kBenutzer, out int procResult)
        {
            procResult = 0;
            return new List<SpLagerMigrationReturnModel>();
        }

        /// <summary>
        /// typeArtikel is not enumerated; the result is 0.
        /// </summary>
        public int SpNextLieferdatum(IUserDefinedTableType typeArtikel)
        {
            return 0;
        }

        /// <summary>
        /// Takes no input and always returns 0.
        /// </summary>
        public int SpOptimieren()
        {
            return 0;
        }

        /// <summary>
        /// No argument is read. A negative fAnzahl, or the same slot given as both old and new
        /// place, still returns 0.
        /// </summary>
        public int SpPlatzUmbuchen(int? kArtikel, decimal? fAnzahl, int? kWarenlagerPLatzNeu, int? kWarenlagerPlatzAlt, string cKommentar, int? kBuchungsart, int? kBenutzer, int? kLhmNeu, int? kLhmAlt, DateTime? dMhd, string cChargenNr, string cSubsetNumber)
        {
            return 0;
        }

        /// <summary>
        /// kWarenlagerEingangNeu is set to 0, a non-null int?. A caller that checks HasValue sees
        /// true, so it must compare with 0 to tell that no new entry key exists.
        /// </summary>
        public int SpPlatzUmbuchenAusfuehren(int? kWarenlagerEingang, decimal? fAnzahl, int? kWarenlagerPlatzNeu, int? kLhm, int? kBuchungsart, bool? callerIsPickliste, int? kBenutzer, string cKommentar, out int? kWarenlagerEingangNeu)
        {
            kWarenlagerEingangNeu = 0;
            return 0;
        }

        /// <summary>
        /// kPicklistePosNeu is set to a non-null 0 in the same way; the quantity, slot and comment
        /// have no effect.
        /// </summary>
        public int SpPlatzUmbuchenPickposition(int? kWarenlagerplatzNeu, int? kPicklistePos, int? kLhm, int? kBuchungsart, int? kBenutzer, decimal? fAnzahl, string cKommentar, out int? kPicklistePosNeu)
        {
            kPicklistePosNeu = 0;
            return 0;
        }

        /// <summary>
        /// Returns 0 and throws nothing, whatever errorNumber, errorData or withRollback hold, so
        /// code after this call keeps running.
        /// </summary>
        public int SpRaiseError(int? errorNumber, string errorData, bool? withRollback)
        {
            return 0;
        }

        /// <summary>
        /// Takes no input and returns 0.
        /// </summary>
        public int SpRefreshLaufendeNummern()
        {
            return 0;
        }

        /// <summary>
        /// kBestellung is ignored, including null; the result is 0.
        /// </summary>
        public int SpRefreshOrderSorting(int? kBestellung)
        {
            return 0;
        }

        /// <summary>
        /// Takes no input and returns 0.
        /// </summary>
        public int SpSetSteuerCache()
        {
            return 0;
        }

        /// <summary>
        /// Neither key is read; the result is 0.
        /// </summary>
        public int SpShopWurzelKategoriesetzen(int? kShop, int? kWurzelkategorie)
        {
            return 0;
        }

        /// <summary>
        /// Takes no input and returns 0.
        /// </summary>
        public int SpShopWurzelKategoriesetzenAlle()
        {
            return 0;
        }

        /// <summary>
        /// Any value of nFuerDropshippingAusfuehren, including null, gives 0.
        /// </summary>
        public int SptLiefArtikelStandardsValidieren(int? nFuerDropshippingAusfuehren)
        {
            return 0;
        }

        /// <summary>
        /// nReturn is set to a non-null 0. cMandant and nAktiv are ignored, so null or empty values
        /// behave like any others.
        /// </summary>
        public int SpTurnSnapShotIsolation(byte? nAktiv, string cMandant, out int? nReturn)
        {
            nReturn = 0;
            return 0;
        }

        /// <summary>
        /// Takes no input and returns 0.
        /// </summary>
        public int SpUpdateArtikelSpeicher()
        {
            return 0;
        }

        /// <summary>
        /// artikel is not read; the result is 0.
        /// </summary>
        public int SpUpdateEbayBilderLaufendGeplant(IUserDefinedTableType artikel)
        {
            return 0;
        }

        /// <summary>
        /// artikel is not read, so no per-article amounts are computed; the result is 0.
        /// </summary>
        public int SpUpdateLagerbestand(IUserDefinedTableType artikel)
        {
            return 0;
        }

        /// <summary>
        /// Same as SpUpdateLagerbestand: the table is ignored and 0 comes back.
        /// </summary>
        public int SpUpdateLagerbestandProLager(IUserDefinedTableType artikel)
        {
            return 0;
        }

        /// <summary>
        /// The key table is not enumerated; the result is 0.
        /// </summary>
        public int SpUpdateLieferantenBestellungPosToFreiPosForStuecklistenVaeter(IUserDefinedTableType stuecklistenVaterArtikelKeys)
        {
            return 0;
        }

        /// <summary>
        /// All four arguments are ignored; the recursion flags change nothing.
        /// </summary>
        public int SpVersendeKategorienArtikel(int? kRoot, byte? nKategorienRekursiv, byte? nArtikelWurzel, byte? nArtikelRekursiv)
        {
            return 0;
        }

        /// <summary>
        /// No delay happens: the call returns at once with 0, even for a large sekundenDelay.
        /// </summary>
        public int SpWaitRandom(int? sekundenDelay)
        {
            return 0;
        }

        /// <summary>
        /// The price and both keys are ignored; a null or negative fEkNetto still yields 0.
        /// </summary>
        public int SpWareneingangEinkaufspreisSetzen(int? kLieferantenBestellungPos, decimal? fEkNetto, int? kWarenlagerEingang)
        {
            return 0;
        }

        /// <summary>
        /// Every input parameter is ignored. Only kWarenlager is touched, set to 0, so a caller
        /// gets the same key for each warehouse it asks to create.
        /// </summary>
        public int SpWarenlagerAnlegen(string cName, string cKuerzel, string cLagerTyp, string cBeschreibung, string cStrasse, string cPlz, string cOrt, string cLand, string cAnsprechpartnerAnrede, string cAnsprechpartnerVorname, string cAnsprechpartnerName, string cAnsprechpartnerTel, string cAnsprechpartnerFax, string cAnsprechpartnerEMail, string cAnsprechpartnerAbteilung, string cBundesland, int? kFirma, int? kUser, int? nFulfillment, int? nLagerplatzVerwaltung, int? nAuslieferungsPrio, int? nPackStationAktiv, string cDimension1Name, string cDimension1Trennzeichen, int? nDimension1Laenge, int? nDimension1Typ, string cDimension2Name, string cDimension2Trennzeichen, int? nDimension2Laenge, int? nDimension2Typ, string cDimension3Name, string cDimension3Trennzeichen, int? nDimension3Laenge, int? nDimension3Typ, string cDimension4Name, string cDimension4Trennzeichen, int? nDimension4Laenge, int? nDimension4Typ, string cDimension5Name, string cDimension5Trennzeichen, int? nDimension5Laenge, int? nDimension5Typ, string cEmpfaengerFirma, int? kQuellLager, int? kZielLager, int? nAktiv, string cFfnWarehouseId, out int? kWarenlager)
        {
            kWarenlager = 0;
            return 0;
        }

        /// <summary>
        /// Neither the string form nor the key of the pick-list position is read; the result is 0.
        /// </summary>
        public int SpWarenlagerAusgangPicklistePos(string xPicklistePos, int? kPicklistePos, string cKommentar, int? kBenutzer)
        {
            return 0;
        }

        /// <summary>
        /// The body is the same as SpWarenlagerAusgangPicklistePos, so the two give equal results
        /// for any input.
        /// </summary>
        public int SpWarenlagerAusgangPicklistePosAusbuchen(string xPicklistePos, int? kPicklistePos, string cKommentar, int? kBenutzer)
        {
            return 0;
        }

        /// <summary>
        /// kWarenlagerAusgang is set to a non-null 0; fAnzahl, the session and the history flag are
        /// ignored.
        /// </summary>
        public int SpWarenlagerAusgangSchreiben(string xWarenlagerAusgaenge, int? kWarenLagerEingang, int? kLieferscheinPos, decimal? fAnzahl, string cKommentar, int? kBenutzer, int? kBuchungsart, int? nHistorieNichtSchreiben, int? kSessionId, out int? kWarenlagerAusgang)
        {
            kWarenlagerAusgang = 0;
            return 0;
        }

        /// <summary>
        /// nRet is set to a non-null 0, and the return code is also 0, whatever fMenge or dDatum
        /// hold.
        /// </summary>
        public int SpWarenLagerEingangAusbuchen(int? kWarenlagereingang, decimal? fMenge, string cKommentar, int? nBuchungsArt, int? kWarenLager, int? kBenutzer, DateTime? dDatum, out int? nRet)
        {
            nRet = 0;
            return 0;
        }

        /// <summary>
        /// kWarenlagerEingang is set to 0 for every call, so two bookings made one after another
        /// report the same key.
        /// </summary>
        public int SpWarenlagerEingangSchreiben(string xWarenlagerEingaenge, int? kArtikel, int? kWarenLagerPlatz, int? kLieferantenBestellungPos, int? kBenutzer, decimal? fAnzahl, decimal? fEkEinzel, string cLieferscheinNr, string cChargenNr, DateTime? dMhd, DateTime? dGeliefertAm, string cKommentar, int? kGutschriftPos, int? kLhm, int? kSessionId, int? kBuchungsart, int? kBestellPosUmlagerung, int? kRmRetourePos, int? nHistorieNichtSchreiben, out int? kWarenlagerEingang)
        {
            kWarenlagerEingang = 0;
            return 0;
        }

        /// <summary>
        /// Forwards kOutWarenLagerEingang, so the caller receives its 0. Only procResult is
        /// dropped.
        /// </summary>
        public List<SpWarenLagerEingangSplittReturnModel> SpWarenLagerEingangSplitt(int? kWarenLagerEingang, decimal? nSplittMenge, out int? kOutWarenLagerEingang)
        {
            int procResult;
            return SpWarenLagerEingangSplitt(kWarenLagerEingang, nSplittMenge, out kOutWarenLagerEingang, out procResult);
        }
        /// <summary>
        /// nSplittMenge is ignored, including zero or amounts larger than the entry; both outs are
        /// 0 and the list is empty.
        /// </summary>
        public List<SpWarenLagerEingangSplittReturnModel> SpWarenLagerEingangSplitt(int? kWarenLagerEingang, decimal? nSplittMenge, out int? kOutWarenLagerEingang, out int procResult)
        {
            kOutWarenLagerEingang = 0;
            procResult = 0;
            return new List<SpWarenLagerEingangSplittReturnModel>();
        }

        /// <summary>
        /// kKunde is ignored; the result is 0.
        /// </summary>
        public int SpXmlBestellimportKundeLoeschen(int? kKunde)
        {
            return 0;
        }

        /// <summary>
        /// Takes no input and returns 0.
        /// </summary>
        public int SpZulaufShopAktualisieren()
        {
            return 0;
        }

        /// <summary>
        /// kAuftrag is not read; the result is 0.
        /// </summary>
        public int DEPRECATED_SpAuftragEckdatenBerechnen(int? kAuftrag)
        {
            return 0;
        }

        /// <summary>
        /// Neither key is read; the result is 0.
        /// </summary>
        public int DEPRECATED_SpShopAuftragLoeschen(int? kInetBestellung, int? kShop)
        {
            return 0;
        }

        /// <summary>
        /// None of the transaction fields is read, so any mix of amounts, dates and status strings
        /// returns 0.
        /// </summary>
        public int Ebay_SpEbayTransactionAendern(string xTransaction, int? kTransaction, int? kBuyer, decimal? adjustmentAmount, decimal? amountPaid, byte? bestOfferSale, string buyerPaidStatus, decimal? convertedAdjustmentAmount, decimal? convertedAmountPaid, decimal? convertedTransactionPrice, DateTime? createDate, string flCommentText, string flCommentType, string flTargeUser, string frCommentText, string frCommentType, string frTargetUser, decimal? finalValueFee, DateTime? paidTime, int? quantityPurchased, DateTime? shippedTime, byte? sssExpeditedService, decimal? sssShippingInsuranceCost, string sssShippingService, decimal? sssShippingServiceAdditionalCost, decimal? sssShippingServiceCost, byte? statusBuyerSelectedShipping, string statusCheckoutStatus, string statusCompleteStatus, string stautsEBayPaymentStatus, DateTime? statusLastTimeModified, string statusPaymentMethodUsed, string transactionId, decimal? transactionPrice, byte? status, string itemId, DateTime? dZahlungsdatum, int? kBestellung, byte? kAlien, decimal? vat, byte? nCheckout, string cDispute, string cDisputeInfo, int? kEigenschaftKombi, string variationTitle, string sku, int? siteId, byte? nKonfikt, string currency, int? kEbayUser, long? nZuletztAktualisiert)
        {
            return 0;
        }

        /// <summary>
        /// kTransaction is set to 0 for every call, so each transaction a caller asks to create
        /// gets the same key.
        /// </summary>
        public int Ebay_SpEbayTransactionAnlegen(int? kBuyer, decimal? adjustmentAmount, decimal? amountPaid, byte? bestOfferSale, string buyerPaidStatus, decimal? convertedAdjustmentAmount, decimal? convertedAmountPaid, decimal? convertedTransactionPrice, DateTime? createDate, string flCommentText, string flCommentType, string flTargeUser, string frCommentText, string frCommentType, string frTargetUser, decimal? finalValueFee, DateTime? paidTime, int? quantityPurchased, DateTime? shippedTime, byte? sssExpeditedService, decimal? sssShippingInsuranceCost, string sssShippingService, decimal? sssShippingServiceAdditionalCost, decimal? sssShippingServiceCost, byte? statusBuyerSelectedShipping, string statusCheckoutStatus, string statusCompleteStatus, string stautsEBayPaymentStatus, DateTime? statusLastTimeModified, string statusPaymentMethodUsed, string transactionId, decimal? transactionPrice, byte? status, string itemId, DateTime? dZahlungsdatum, int? kBestellung, byte? kAlien, decimal? vat, byte? nCheckout, string cDispute, string cDisputeInfo, int? kEigenschaftKombi, string variationTitle, string sku, int? siteId, byte? nKonfikt, string currency, int? kEbayUser, long? nZuletztAktualisiert, out int? kTransaction)
        {
            kTransaction = 0;
            return 0;
        }

        /// <summary>
        /// kTransaction is ignored; the result is 0.
        /// </summary>
        public int Ebay_SpEbayTransactionLoeschen(int? kTransaction)
        {
            return 0;
        }

        /// <summary>
        /// The key is not read; the result is 0.
        /// </summary>
        public int FulfillmentNetwork_SpAbrechnungEinzelnachweisLoeschen(int? kAbrechnungEinzelnachweis)
        {
            return 0;
        }

        /// <summary>
        /// Both keys are ignored, so no costs are computed; the result is 0.
        /// </summary>
        public int FulfillmentNetwork_SpAbrechnungLagerkostenBerechnen(int? kAbrechnung, int? kBenutzer)
        {
            return 0;
        }

        /// <summary>
        /// The daten table and the nPreview flag are not read; preview and non-preview calls behave
        /// alike.
        /// </summary>
        public int FulfillmentNetwork_SpAbrechnungLagerplatzErstellen(int? kLieferant, int? kWarenlager, int? kBenutzer, IUserDefinedTableType daten, byte? nPreview, string cSessionId)
        {
            return 0;
        }

        /// <summary>
        /// cSessionId is ignored, so ending a preview needs no earlier InitPreview call here.
        /// </summary>
        public int FulfillmentNetwork_SpAbrechnungLagerplatzErstellenEndPreview(string cSessionId)
        {
            return 0;
        }

        /// <summary>
        /// All three arguments are ignored; the result is 0.
        /// </summary>
        public int FulfillmentNetwork_SpAbrechnungLagerplatzErstellenInitPreview(int? kLieferant, int? kBenutzer, string cSessionId)
        {
            return 0;
        }

        /// <summary>
        /// The key is not read; the result is 0.
        /// </summary>
        public int FulfillmentNetwork_SpAbrechnungLoeschen(int? kAbrechnung)
        {
            return 0;
        }

        /// <summary>
        /// The position values are not read, so nothing is computed from fVkNetto, fAnzahl, fRabatt
        /// or fMwSt; the result is 0.
        /// </summary>
        public int FulfillmentNetwork_SpAbrechnungPositionAnlegen(int? kArtikel, int? kAbrechnung, string cBezeichnung, decimal? fVkNetto, decimal? fVkPreis, decimal? fEkNetto, decimal? fAnzahl, decimal? fRabatt, decimal? fMwSt, string cArtNr, string cEinheit, string cHinweis, byte? nType, int? kObjektPk, int? nObjekt, DateTime? dErstellt)
        {
            return 0;
        }

        /// <summary>
        /// The key is ignored; the result is 0.
        /// </summary>
        public int FulfillmentNetwork_SpAbrechnungPositionLoeschen(int? kAbrechnungPos)
        {
            return 0;
        }

        /// <summary>
        /// The update table and the session are not read; the result is 0.
        /// </summary>
        public int FulfillmentNetwork_SpBestandsUpdate(IUserDefinedTableType bestandsUpdateDaten, int? kBenutzer, int? kVorgang, string cSessionId)
        {
            return 0;
        }

        /// <summary>
        /// All four arguments are ignored; the result is 0.
        /// </summary>
        public int FulfillmentNetwork_SpFulfillerLieferscheinLoeschen(int? kLieferschein, int? kBenutzer, int? kWarenlagerPlatz, string cKommentar)
        {
            return 0;
        }

        /// <summary>
        /// The log table is not enumerated; the result is 0.
        /// </summary>
        public int FulfillmentNetwork_SpFulfillmentLogSchreiben(IUserDefinedTableType fulfillemntLogDaten, int? kVorgang)
        {
            return 0;
        }

        /// <summary>
        /// kAbrechnung and nNeueAbrechnung are both set to a non-null 0, whatever the settings key
        /// or user are.
        /// </summary>
        public int FulfillmentNetwork_SpGetAktuelleAbrechnung(int? kFulfillerEinstellungen, int? kBenutzer, out int? kAbrechnung, out byte? nNeueAbrechnung)
        {
            kAbrechnung = 0;
            nNeueAbrechnung = 0;
            return 0;
        }

        /// <summary>
        /// abrechnungsNr is null. start and ende get default(DateTime), which turns into a non-null
        /// DateTime? holding DateTime.MinValue, so HasValue is true and the two bounds are equal.
        /// </summary>
        public int FulfillmentNetwork_SpGetAktuelleAbrechnungsnummer(int? nAbrechnungsZeitraum, DateTime? dAbrechnungInitial, out string abrechnungsNr, out DateTime? start, out DateTime? ende)
        {
            abrechnungsNr = null;
            start = default(DateTime);
            ende = default(DateTime);
            return 0;
        }

        /// <summary>
        /// result is set to a non-null 0m, whatever the order key is.
        /// </summary>
        public int FulfillmentNetwork_SpGetShippingFee(int? kFulfillmentauftrag, out decimal? result)
        {
            result = 0;
            return 0;
        }

        /// <summary>
        /// The slot, blocked count, user and comment are ignored; the result is 0.
        /// </summary>
        public int FulfillmentNetwork_SpInsertBlockedStockChangedStockReference(int? kWarenLagerPlatz, int? nBlocked, int? kBenutzer, string kommentar)
        {
            return 0;
        }

        /// <summary>
        /// ok is set to a non-null 0 for every slot and target warehouse.
        /// </summary>
        public int FulfillmentNetwork_SpIstWarenlagerAllenHaendlerVonArtikelnAufPlatzAuthorisiert(int? kWarenlagerPlatz, int? kWarenlagerZiel, out byte? ok)
        {
            ok = 0;
            return 0;
        }

        /// <summary>
        /// ok is 0 here as well, and the artikel table is never enumerated.
        /// </summary>
        public int FulfillmentNetwork_SpIstWarenlagerAllenHaendlerVonArtikelnAuthorisiert(IUserDefinedTableType artikel, int? kWarenlagerZiel, out byte? ok)
        {
            ok = 0;
            return 0;
        }

        /// <summary>
        /// kLieferschein is ignored; the result is 0.
        /// </summary>
        public int FulfillmentNetwork_SpLieferscheinLoeschen(int? kLieferschein)
        {
            return 0;
        }


        /// <summary>
        /// Forwards every argument to the overload below and drops the procResult it receives.
        /// </summary>
        public List<FulfillmentNetwork_SpMerchantOutboundShippingNotificationUpdateReturnModel> FulfillmentNetwork_SpMerchantOutboundShippingNotificationUpdate(int? kLieferschein, IUserDefinedTableType outboundShippingNotifications, int? kBenutzer, int? kVorgang, string cSessionId)
        {
            int procResult;
            return FulfillmentNetwork_SpMerchantOutboundShippingNotificationUpdate(kLieferschein, outboundShippingNotifications, kBenutzer, kVorgang, cSessionId, out procResult);
        }
        /// <summary>
        /// procResult is 0, and a new empty list is returned for each call.
        /// </summary>
        public List<FulfillmentNetwork_SpMerchantOutboundShippingNotificationUpdateReturnModel> FulfillmentNetwork_SpMerchantOutboundShippingNotificationUpdate(int? kLieferschein, IUserDefinedTableType outboundShippingNotifications, int? kBenutzer, int? kVorgang, string cSessionId, out int procResult)
        {
            procResult = 0;
            return new List<FulfillmentNetwork_SpMerchantOutboundShippingNotificationUpdateReturnModel>();
        }

        /// <summary>
        /// Both keys are ignored; the result is 0.
        /// </summary>
        public int FulfillmentNetwork_SpMerchantPartiallyCancelOutbound(int? kLieferschein, int? kBenutzer)
        {
            return 0;
        }

        /// <summary>
        /// The attribute table is not read; the result is 0.
        /// </summary>
        public int FulfillmentNetwork_SpMerchantProductUpdateQueue(IUserDefinedTableType attribute)
        {
            return 0;
        }

        /// <summary>
        /// Both keys are ignored; the result is 0.
        /// </summary>
        public int FulfillmentNetwork_SpMerchantRedeliverOutbound(int? kLieferschein, int? kBenutzer)
        {
            return 0;
        }

        /// <summary>
        /// The quantity to book out and all the batch, expiry and serial data are ignored; a zero
        /// or negative fAnzahlAuszubuchen still gives 0.
        /// </summary>
        public int FulfillmentNetwork_SpMinusbuchung(int? kArtikel, int? nSeriennummern, int? nCharge, int? nMhd, int? kWarenlagerPlatz, decimal? fAnzahlAuszubuchen, int? kBenutzer, string cKommentar, string cChargenNr, DateTime? dMhd, int? kUmlagerung, int? kMerchantStockChange, int? kVorgang, string cSeriennummer, string cSessionId, string cLogMeldung, int? kLieferscheinPos, int? kPickliste, int? nHistorieNichtSchreiben)
        {
            return 0;
        }

        /// <summary>
        /// kWarenlagerEingang is set to 0 on every call; none of the booking inputs is read.
        /// </summary>
        public int FulfillmentNetwork_SpPlusbuchung(int? kArtikel, int? nSeriennummern, int? nCharge, int? nMhd, int? kWarenLager, int? kWarenLagerPlatz, int? kLieferantenBestellungPos, int? kLieferantenBestellung, int? kBenutzer, decimal? fAnzahl, string cLieferscheinNr, string cChargenNr, DateTime? dMhd, decimal? fEkNetto, DateTime? dGeliefertAm, string cKommentar, int? kBuchungsart, int? kBestellPosUmlagerung, int? kMerchantStockChange, int? kVorgang, string cSeriennummer, string cSessionId, string cLogMeldung, int? nSpWarenlagerEingangHistorieNichtSchreiben, int? kBestellPos, int? kLieferscheinPos, int? kRmRetourePos, out int? kWarenlagerEingang)
        {
            kWarenlagerEingang = 0;
            return 0;
        }

        /// <summary>
        /// daten and kBenutzer are ignored; the result is 0.
        /// </summary>
        public int FulfillmentNetwork_SpProductUpdate(IUserDefinedTableType daten, int? kBenutzer)
        {
            return 0;
        }

        /// <summary>
        /// daten is not enumerated; the result is 0.
        /// </summary>
        public int FulfillmentNetwork_SpStockUpdate(IUserDefinedTableType daten)
        {
            return 0;
        }

        /// <summary>
        /// kWarenlager is set to 0 whatever the address data are, so each warehouse a caller asks
        /// to create gets the same key.
        /// </summary>
        public int FulfillmentNetwork_SpWarenlagerAnlegen(string cFfnName, string cFfnKuerzel, string cFfnStrasse, string cFfnplz, string cFfnOrt, string cFfnLand, string cFfnEmpfaengerFirma, string cFfnAnsprechpartnerAnrede, string cFfnAnsprechpartnerVorname, string cFfnAnsprechpartnerName, string cFfnAnsprechpartnerTel, string cFfnAnsprechpartnerFax, string cFfnAnsprechpartnerEMail, string cFfnAnsprechpartnerAbteilung, string cFfnBundesland, string cFfnWarehouseId, int? kFirma, out int? kWarenlager)
        {
            kWarenlager = 0;
            return 0;
        }

        /// <summary>
        /// None of the position fields is read; the flags for reducing order or delivery amounts
        /// change nothing.
        /// </summary>
        public int Gutschrift_SpGutschriftposAendern(string xGutschriftPos, int? kGutschriftpos, int? kArtikel, int? kGutschrift, decimal? fVkPreis, decimal? fMwSt, decimal? nAnzahl, decimal? fRabatt, string cString, decimal? fVkNetto, string cArtNr, byte? nLager, int? kGutschriftStueckliste, int? kBestellpos, int? kRechnungPosition, int? nAuftragsmengeReduzieren, int? nLiefermengeReduzieren)
        {
            return 0;
        }

        /// <summary>
        /// kGutschriftpos is set to 0, and nEckdatenberechnen does not trigger any calculation.
        /// </summary>
        public int Gutschrift_SpGutschriftposAnlegen(int? kArtikel, int? kGutschrift, decimal? fVkPreis, decimal? fMwSt, decimal? nAnzahl, decimal? fRabatt, string cString, decimal? fVkNetto, string cArtNr, byte? nLager, int? kBestellpos, int? kGutschriftStueckliste, int? kRechnungPosition, bool? nEckdatenberechnen, int? nAuftragsmengeReduzieren, int? nLiefermengeReduzieren, out int? kGutschriftpos)
        {
            kGutschriftpos = 0;
            return 0;
        }

        /// <summary>
        /// Both identifying arguments are ignored; the result is 0.
        /// </summary>
        public int Gutschrift_SpGutschriftposLoeschen(string xGutschriftpos, int? kGutschriftpos)
        {
            return 0;
        }

        /// <summary>
        /// The key is ignored; the result is 0.
        /// </summary>
        public int Gutschrift_SpGutschriftPosStuecklisteLoeschen(int? kGutschriftStueckliste)
        {
            return 0;
        }

        /// <summary>
        /// nextNumber is 0 on every call and never advances, so two customers numbered one after
        /// another get the same value.
        /// </summary>
        public int Kunde_SpGetNextDebitorennr(out int? nextNumber)
        {
            nextNumber = 0;
            return 0;
        }

        /// <summary>
        /// The daten table is not read; the result is 0.
        /// </summary>
        public int Kunde_SpKundeInsert(IUserDefinedTableType daten)
        {
            return 0;
        }

        /// <summary>
        /// Both the table and nFeldTyp are ignored; the result is 0.
        /// </summary>
        public int Kunde_SpKundenEigenesFeldCreateOrUpdate(IUserDefinedTableType kundenEigenesFeldAnpassen, int? nFeldTyp)
        {
            return 0;
        }

        /// <summary>
        /// The table is not enumerated; the result is 0.
        /// </summary>
        public int Kunde_SpKundenEigenesFeldLoeschen(IUserDefinedTableType kundenEigenesFeldAnpassen)
        {
            return 0;
        }

        /// <summary>
        /// ergebnis is set to a non-null 0, and neither customer key nor any of the new customer's
        /// fields is read.
        /// </summary>
        public int Kunde_SpKundenZusammenfuehren(int? kBenutzer, int? idAlterKunde, int? idNeuerKunde, string titelNeuerKunde, string anredeNeuerKunde, string vornameNeuerKunde, string nachnameNeuerKunde, string strasseNeuerKunde, string ortNeuerKunde, string plzNeuerKunde, string bundeslandNeuerKunde, string landNeuerKunde, string telefonNeuerKunde, string faxNeuerKunde, string mobilNeuerKunde, string mailNeuerKunde, string adresszusatzNeuerKunde, string firmaNeuerKunde, string ustNeuerKunde, string firmenzusatzNeuerKunde, string geburtstagNeuerKunde, string herkunftNeuerKunde, string websiteNeuerKunde, string kundenNrNeuerKunde, out int? ergebnis)
        {
            ergebnis = 0;
            return 0;
        }

        /// <summary>
        /// daten and kBenutzer are ignored; the result is 0.
        /// </summary>
        public int Kunde_SpKundeUpdate(IUserDefinedTableType daten, int? kBenutzer)
        {
            return 0;
        }

        /// <summary>
        /// The kunden table is not read; the result is 0.
        /// </summary>
        public int Kunde_SpUpdateKundeSuche(IUserDefinedTableType kunden)
        {
            return 0;
        }
    }
}
