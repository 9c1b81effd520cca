/*
 * Implements the stored-procedure members of the JTL-Wawi context interface without a database:
 * every method in this part ignores its arguments and immediately returns fixed results.
 * Integer-returning procedures return 0, list-returning ones return a new empty list, and
 * single-model ones return a newly constructed model. Every out parameter is assigned a fixed
 * value, which for nullable numbers is 0 rather than null, so callers see HasValue as true.
 * Several procedures come in pairs, where the overload without procResult forwards to the one with
 * it and discards that extra result. No fields or state are shared between calls, so calls can
 * come in any order and repeat freely.
 */
namespace Torlenex.JTLWawi.JtlWawi1_0.Storage
{
    using System;
    using System.Collections.Generic;
    using System.Data;
    using System.Data.Entity;
    using System.Data.Entity.Core.Objects;
    using System.Data.Entity.Infrastructure;
    using Torlenex.JTLWawi.JtlWawi1_0.Entities;

    public partial class FakeJtlWawiDbContext : IJtlWawiDbContext, IDisposable
    {
        /// <summary>
        /// kWarenlagerPlatz is never read, so null, zero or a key that does not exist all give the
        /// same outcome: procResult set to 0 and an empty list.
        /// </summary>
        public List<Entities.SpWarenLagerPlatzLöschenReturnModel> SpWarenLagerPlatzLöschen(int? kWarenlagerPlatz, out int procResult)
        {
            procResult = 0;
            // A new list is built on each call, so a caller that adds to or clears the returned
            // list does not change what later calls return.
            return new List<SpWarenLagerPlatzLöschenReturnModel>();
        }

        /// <summary>
        /// None of the eight arguments is checked; a null cKommentar or null keys are accepted and
        /// the result is 0 every time.
        /// </summary>
        public int SpWmsBestandUndPicklisteBuchen(int? kBestellung, int? kPickliste, int? kPlattform, int? kBenutzer, string cKommentar, int? kBuchungsart, int? kLieferschein, int? nVerpackModus)
        {
            return 0;
        }

        /// <summary>
        /// Both out parameters are written before returning, as C# requires for out arguments, even
        /// though no pick list is created.
        /// </summary>
        public int SpWmsPicklisteAnlegen(int? kBestellung, int? kWarenlager, int? kBenutzer, int? nTeilLiefErlaubt, out int? kPickliste, out int? nErrorCode)
        {
            // Assigning 0 to an int? gives a value that is present and equal to 0, not null; code
            // that tests kPickliste.HasValue to decide whether a list was created will see true.
            kPickliste = 0;
            nErrorCode = 0;
            return 0;
        }

        /// <summary>
        /// cLhmId and cLieferscheinNr are not read, so empty or null strings do not fail here;
        /// kLieferschein comes back as a present 0.
        /// </summary>
        public int SpWmsVerpackeBox(int? kBenutzer, int? kWarenlager, string cLhmId, string cLieferscheinNr, out int? kLieferschein)
        {
            kLieferschein = 0;
            return 0;
        }

        /// <summary>
        /// Convenience overload for callers that do not need the procedure's return code; its
        /// result comes entirely from the overload that takes procResult.
        /// </summary>
        public List<Entities.SpWmsVerpackeEazyshippingReturnModel> SpWmsVerpackeEazyshipping(int? kPickliste, int? kBenutzer, int? kBestellung, DateTime? dTimestamp, int? kWarenlager, string cLieferscheinNr, int? nVerpackModus, string cKommentar, out int? nRet)
        {
            // Left unassigned because the out argument in the next call must assign it; the value
            // is then dropped and never returned to this caller.
            int procResult;

            // Forwards every argument unchanged, including nRet, so nRet ends up with whatever the
            // full overload assigns, which is 0.
            return SpWmsVerpackeEazyshipping(kPickliste, kBenutzer, kBestellung, dTimestamp, kWarenlager, cLieferscheinNr, nVerpackModus, cKommentar, out nRet, out procResult);
        }

        /// <summary>
        /// Full overload that sets both out values before returning. The forwarding overload above
        /// depends on this, so any behaviour added here also reaches callers of the shorter
        /// signature.
        /// </summary>
        public List<Entities.SpWmsVerpackeEazyshippingReturnModel> SpWmsVerpackeEazyshipping(int? kPickliste, int? kBenutzer, int? kBestellung, DateTime? dTimestamp, int? kWarenlager, string cLieferscheinNr, int? nVerpackModus, string cKommentar, out int? nRet, out int procResult)
        {
            // nRet becomes a present 0 rather than null, and procResult is 0 as well, so a caller
            // that reads either value as a status code sees 0.
            nRet = 0;
            procResult = 0;
            return new List<SpWmsVerpackeEazyshippingReturnModel>();
        }

        /// <summary>
        /// The decimal? fMenge and DateTime? dMhd are not read, so negative, null or out-of-range
        /// quantities and dates all return 0.
        /// </summary>
        public int SpWmsWareneingangKorrigieren(int? kBenutzer, int? kWarenlager, int? kArtikel, int? kWarenlagerPlatz, decimal? fMenge, string cCharge, DateTime? dMhd, int? kSessionId, int? kRmRetourPos, int? kLieferantenBestellungInput)
        {
            return 0;
        }

        /// <summary>
        /// A procedure with one nullable key and no out parameters; the only result is 0.
        /// </summary>
        public int SpXmlBestellimportKundeLoeschen(int? kKunde)
        {
            return 0;
        }

        /// <summary>
        /// Takes no arguments and returns 0, with no side effect visible to the caller.
        /// </summary>
        public int SpZulaufShopAktualisieren()
        {
            return 0;
        }

        /// <summary>
        /// Like the other members, returns 0 whatever kInetBestellung and kShop hold.
        /// </summary>
        public int DEPRECATED_SpShopAuftragLoeschen(int? kInetBestellung, int? kShop)
        {
            return 0;
        }

        /// <summary>
        /// None of the many eBay transaction fields is read, so there is no validation of strings,
        /// amounts or dates; the result is 0 whatever mix of nulls is passed.
        /// </summary>
        public int Ebay_SpEbayTransactionAendern(string xTransaction, int? kTransaction, int? kBuyer, decimal? adjustmentAmount, decimal? amountPaid, byte? bestOfferSale, string buyerPaidStatus, decimal? convertedAdjustmentAmount, decimal? convertedAmountPaid, decimal? convertedTransactionPrice, DateTime? createDate, string flCommentText, string flCommentType, string flTargeUser, string frCommentText, string frCommentType, string frTargetUser, decimal? finalValueFee, DateTime? paidTime, int? quantityPurchased, DateTime? shippedTime, byte? sssExpeditedService, decimal? sssShippingInsuranceCost, string sssShippingService, decimal? sssShippingServiceAdditionalCost, decimal? sssShippingServiceCost, byte? statusBuyerSelectedShipping, string statusCheckoutStatus, string statusCompleteStatus, string stautsEBayPaymentStatus, DateTime? statusLastTimeModified, string statusPaymentMethodUsed, string transactionId, decimal? transactionPrice, byte? status, string itemId, DateTime? dZahlungsdatum, int? kBestellung, byte? kAlien, decimal? vat, byte? nCheckout, string cDispute, string cDisputeInfo, int? kEigenschaftKombi, string variationTitle, string sku, int? siteId, byte? nKonfikt, string currency, int? kEbayUser, long? nZuletztAktualisiert)
        {
            return 0;
        }

        /// <summary>
        /// kTransaction is the only output; it is set to a present 0, so repeated calls all report
        /// the same key instead of distinct ones.
        /// </summary>
        public int Ebay_SpEbayTransactionAnlegen(int? kBuyer, decimal? adjustmentAmount, decimal? amountPaid, byte? bestOfferSale, string buyerPaidStatus, decimal? convertedAdjustmentAmount, decimal? convertedAmountPaid, decimal? convertedTransactionPrice, DateTime? createDate, string flCommentText, string flCommentType, string flTargeUser, string frCommentText, string frCommentType, string frTargetUser, decimal? finalValueFee, DateTime? paidTime, int? quantityPurchased, DateTime? shippedTime, byte? sssExpeditedService, decimal? sssShippingInsuranceCost, string sssShippingService, decimal? sssShippingServiceAdditionalCost, decimal? sssShippingServiceCost, byte? statusBuyerSelectedShipping, string statusCheckoutStatus, string statusCompleteStatus, string stautsEBayPaymentStatus, DateTime? statusLastTimeModified, string statusPaymentMethodUsed, string transactionId, decimal? transactionPrice, byte? status, string itemId, DateTime? dZahlungsdatum, int? kBestellung, byte? kAlien, decimal? vat, byte? nCheckout, string cDispute, string cDisputeInfo, int? kEigenschaftKombi, string variationTitle, string sku, int? siteId, byte? nKonfikt, string currency, int? kEbayUser, long? nZuletztAktualisiert, out int? kTransaction)
        {
            kTransaction = 0;
            return 0;
        }

        /// <summary>
        /// Returns 0 for any kTransaction, including one never returned by the create method above.
        /// </summary>
        public int Ebay_SpEbayTransactionLoeschen(int? kTransaction)
        {
            return 0;
        }

        /// <summary>
        /// Follows the same single-key pattern; the return value is 0 and no state changes.
        /// </summary>
        public int FulfillmentNetwork_SpAbrechnungEinzelnachweisLoeschen(int? kAbrechnungEinzelnachweis)
        {
            return 0;
        }

        public int FulfillmentNetwork_SpAbrechnungLagerkostenBerechnen(int? kAbrechnung, int? kBenutzer)
        {
            return 0;
        }

        /// <summary>
        /// The DataTable daten is never touched, so passing null or a table with any column layout
        /// does not throw here; nPreview and cSessionId have no effect either.
        /// </summary>
        public int FulfillmentNetwork_SpAbrechnungLagerplatzErstellen(int? kLieferant, int? kWarenlager, int? kBenutzer, DataTable daten, byte? nPreview, string cSessionId)
        {
            return 0;
        }

        /// <summary>
        /// Because nothing is stored, the init-preview and end-preview calls do not have to be
        /// paired or ordered; each returns 0 on its own.
        /// </summary>
        public int FulfillmentNetwork_SpAbrechnungLagerplatzErstellenEndPreview(string cSessionId)
        {
            return 0;
        }

        public int FulfillmentNetwork_SpAbrechnungLagerplatzErstellenInitPreview(int? kLieferant, int? kBenutzer, string cSessionId)
        {
            return 0;
        }

        public int FulfillmentNetwork_SpAbrechnungLoeschen(int? kAbrechnung)
        {
            return 0;
        }

        /// <summary>
        /// All position values, such as prices, quantity and discount, are ignored, so no totals
        /// are computed and the result is 0.
        /// </summary>
        public int FulfillmentNetwork_SpAbrechnungPositionAnlegen(int? kArtikel, int? kAbrechnung, string cBezeichnung, decimal? fVkNetto, decimal? fVkPreis, decimal? fEkNetto, decimal? fAnzahl, decimal? fRabatt, decimal? fMwSt, string cArtNr, string cEinheit, string cHinweis, byte? nType, int? kObjektPk, int? nObjekt, DateTime? dErstellt)
        {
            return 0;
        }

        public int FulfillmentNetwork_SpAbrechnungPositionLoeschen(int? kAbrechnungPos)
        {
            return 0;
        }

        /// <summary>
        /// bestandsUpdateDaten is not enumerated, so empty, null or large tables all cost the same
        /// and all return 0.
        /// </summary>
        public int FulfillmentNetwork_SpBestandsUpdate(DataTable bestandsUpdateDaten, int? kBenutzer, int? kVorgang, string cSessionId)
        {
            return 0;
        }

        public int FulfillmentNetwork_SpFulfillerLieferscheinLoeschen(int? kLieferschein, int? kBenutzer, int? kWarenlagerPlatz, string cKommentar)
        {
            return 0;
        }

        /// <summary>
        /// fulfillemntLogDaten keeps its spelling from the interface; the table is not read and no
        /// log entry is kept.
        /// </summary>
        public int FulfillmentNetwork_SpFulfillmentLogSchreiben(DataTable fulfillemntLogDaten, int? kVorgang)
        {
            return 0;
        }

        /// <summary>
        /// Both outputs are written: kAbrechnung as a present 0 and nNeueAbrechnung as a present
        /// byte 0, so a caller that reads nonzero as a new billing run sees no new run.
        /// </summary>
        public int FulfillmentNetwork_SpGetAktuelleAbrechnung(int? kFulfillerEinstellungen, int? kBenutzer, out int? kAbrechnung, out byte? nNeueAbrechnung)
        {
            kAbrechnung = 0;
            nNeueAbrechnung = 0;
            return 0;
        }

        /// <summary>
        /// This is the one method in this part that sets an out string, and it sets it to null
        /// rather than an empty string, so callers must handle null there.
        /// </summary>
        public int FulfillmentNetwork_SpGetAktuelleAbrechnungsnummer(int? nAbrechnungsZeitraum, DateTime? dAbrechnungInitial, out string abrechnungsNr, out DateTime? start, out DateTime? ende)
        {
            abrechnungsNr = null;
            // default(DateTime) stored into DateTime? is a present value of DateTime.MinValue
            // (year 1, January 1, midnight), not null, so start and ende both carry that date and
            // HasValue is true.
            start = default(DateTime);
            ende = default(DateTime);
            return 0;
        }

        /// <summary>
        /// result becomes Decimal.Zero wrapped in a decimal?, so a fee read from it is 0 and never
        /// null.
        /// </summary>
        public int FulfillmentNetwork_SpGetShippingFee(int? kFulfillmentauftrag, out decimal? result)
        {
            result = Decimal.Zero;
            return 0;
        }

        /// <summary>
        /// ok is set to a present byte 0; a caller that reads a nonzero ok as authorized will see
        /// the check as not passed for any place and target.
        /// </summary>
        public int FulfillmentNetwork_SpIstWarenlagerAllenHaendlerVonArtikelnAufPlatzAuthorisiert(int? kWarenlagerPlatz, int? kWarenlagerZiel, out byte? ok)
        {
            ok = 0;
            return 0;
        }

        /// <summary>
        /// The artikel table is not inspected, so its row count has no effect and the answer in ok
        /// is 0 even when the table is empty.
        /// </summary>
        public int FulfillmentNetwork_SpIstWarenlagerAllenHaendlerVonArtikelnAuthorisiert(DataTable artikel, int? kWarenlagerZiel, out byte? ok)
        {
            ok = 0;
            return 0;
        }

        public int FulfillmentNetwork_SpLieferscheinLoeschen(int? kLieferschein)
        {
            return 0;
        }

        /// <summary>
        /// Shorter overload without procResult; it hands all five inputs unchanged to the full
        /// overload and returns that overload's list.
        /// </summary>
        public List<Entities.FulfillmentNetwork_SpMerchantOutboundShippingNotificationUpdateReturnModel> FulfillmentNetwork_SpMerchantOutboundShippingNotificationUpdate(int? kLieferschein, DataTable outboundShippingNotifications, int? kBenutzer, int? kVorgang, string cSessionId)
        {
            // Needed only to satisfy the out argument of the next call; the procResult it receives
            // is discarded.
            int procResult;

            return FulfillmentNetwork_SpMerchantOutboundShippingNotificationUpdate(kLieferschein, outboundShippingNotifications, kBenutzer, kVorgang, cSessionId, out procResult);
        }

        /// <summary>
        /// Sets procResult to 0 and returns a new, empty list, so a caller iterating over the
        /// notifications it returns runs zero times.
        /// </summary>
        public List<Entities.FulfillmentNetwork_SpMerchantOutboundShippingNotificationUpdateReturnModel> FulfillmentNetwork_SpMerchantOutboundShippingNotificationUpdate(int? kLieferschein, DataTable outboundShippingNotifications, int? kBenutzer, int? kVorgang, string cSessionId, out int procResult)
        {
            procResult = 0;
            return new List<FulfillmentNetwork_SpMerchantOutboundShippingNotificationUpdateReturnModel>();
        }

        /// <summary>
        /// The many booking flags and values, including fAnzahlAuszubuchen, are not read, so no
        /// stock level changes and the result is 0.
        /// </summary>
        public int FulfillmentNetwork_SpMinusbuchung(int? kArtikel, int? nSeriennummern, int? nCharge, int? nMhd, int? kWarenlagerPlatz, decimal? fAnzahlAuszubuchen, int? kBenutzer, string cKommentar, string cChargenNr, DateTime? dMhd, int? kUmlagerung, int? kMerchantStockChange, int? kVorgang, string cSeriennummer, string cSessionId, string cLogMeldung, int? kLieferscheinPos, int? kPickliste, int? nHistorieNichtSchreiben)
        {
            return 0;
        }

        /// <summary>
        /// kWarenlagerEingang is set to a present 0 whatever quantity or key is given, so each call
        /// reports the same entry key.
        /// </summary>
        public int FulfillmentNetwork_SpPlusbuchung(int? kArtikel, int? nSeriennummern, int? nCharge, int? nMhd, int? kWarenLager, int? kWarenLagerPlatz, int? kLieferantenBestellungPos, int? kLieferantenBestellung, int? kBenutzer, decimal? fAnzahl, string cLieferscheinNr, string cChargenNr, DateTime? dMhd, decimal? fEkNetto, DateTime? dGeliefertAm, string cKommentar, int? kBuchungsart, int? kBestellPosUmlagerung, int? kMerchantStockChange, int? kVorgang, string cSeriennummer, string cSessionId, string cLogMeldung, int? nSpWarenlagerEingangHistorieNichtSchreiben, int? kBestellPos, int? kLieferscheinPos, out int? kWarenlagerEingang)
        {
            kWarenlagerEingang = 0;
            return 0;
        }

        public int FulfillmentNetwork_SpProductUpdate(DataTable daten, int? kBenutzer)
        {
            return 0;
        }

        /// <summary>
        /// Same pattern as SpProductUpdate above, but with only the table argument; it returns 0.
        /// </summary>
        public int FulfillmentNetwork_SpStockUpdate(DataTable daten)
        {
            return 0;
        }

        /// <summary>
        /// None of the address strings is validated; the new warehouse key comes back as a present
        /// 0, so two calls give the same key.
        /// </summary>
        public int FulfillmentNetwork_SpWarenlagerAnlegen(string cFfnName, string cFfnKuerzel, string cFfnStrasse, string cFfnplz, string cFfnOrt, string cFfnLand, string cFfnEmpfaengerFirma, string cFfnAnsprechpartnerAnrede, string cFfnAnsprechpartnerVorname, string cFfnAnsprechpartnerName, string cFfnAnsprechpartnerTel, string cFfnAnsprechpartnerFax, string cFfnAnsprechpartnerEMail, string cFfnAnsprechpartnerAbteilung, string cFfnBundesland, string cFfnWarehouseId, int? kFirma, out int? kWarenlager)
        {
            kWarenlager = 0;
            return 0;
        }

        /// <summary>
        /// xGutschriftPos and the position fields are ignored, so an update and a later read never
        /// see a change.
        /// </summary>
        public int Gutschrift_SpGutschriftposAendern(string xGutschriftPos, int? kGutschriftpos, int? kArtikel, int? kGutschrift, decimal? fVkPreis, decimal? fMwSt, decimal? nAnzahl, decimal? fRabatt, string cString, decimal? fVkNetto, string cArtNr, byte? nLager, int? kGutschriftStueckliste, int? kBestellpos)
        {
            return 0;
        }

        /// <summary>
        /// kGutschriftpos is set to a present 0 before returning, so the key reported for a created
        /// position is 0.
        /// </summary>
        public int Gutschrift_SpGutschriftposAnlegen(int? kArtikel, int? kGutschrift, decimal? fVkPreis, decimal? fMwSt, decimal? nAnzahl, decimal? fRabatt, string cString, decimal? fVkNetto, string cArtNr, byte? nLager, int? kBestellpos, int? kGutschriftStueckliste, out int? kGutschriftpos)
        {
            kGutschriftpos = 0;
            return 0;
        }

        public int Gutschrift_SpGutschriftposLoeschen(string xGutschriftpos, int? kGutschriftpos)
        {
            return 0;
        }

        public int Gutschrift_SpGutschriftPosStuecklisteLoeschen(int? kGutschriftStueckliste)
        {
            return 0;
        }

        /// <summary>
        /// nextNumber is a present 0 on every call, so successive calls never produce increasing
        /// numbers.
        /// </summary>
        public int Kunde_SpGetNextDebitorennr(out int? nextNumber)
        {
            nextNumber = 0;
            return 0;
        }

        public int Kunde_SpKundeInsert(DataTable daten)
        {
            return 0;
        }

        public int Kunde_SpKundenEigenesFeldCreateOrUpdate(DataTable kundenEigenesFeldAnpassen, int? nFeldTyp)
        {
            return 0;
        }

        public int Kunde_SpKundenEigenesFeldLoeschen(DataTable kundenEigenesFeldAnpassen)
        {
            return 0;
        }

        /// <summary>
        /// The long list of customer fields is ignored; ergebnis is set to a present 0 and the
        /// result is 0 even if idAlterKunde equals idNeuerKunde.
        /// </summary>
        public int Kunde_SpKundenZusammenfuehren(int? kBenutzer, int? idAlterKunde, int? idNeuerKunde, string titelNeuerKunde, string anredeNeuerKunde, string vornameNeuerKunde, string nachnameNeuerKunde, string strasseNeuerKunde, string ortNeuerKunde, string plzNeuerKunde, string bundeslandNeuerKunde, string landNeuerKunde, string telefonNeuerKunde, string faxNeuerKunde, string mobilNeuerKunde, string mailNeuerKunde, string adresszusatzNeuerKunde, string firmaNeuerKunde, string ustNeuerKunde, string firmenzusatzNeuerKunde, string geburtstagNeuerKunde, string herkunftNeuerKunde, string websiteNeuerKunde, string kundenNrNeuerKunde, out int? ergebnis)
        {
            ergebnis = 0;
            return 0;
        }

        public int Kunde_SpKundeUpdate(DataTable daten, int? kBenutzer)
        {
            return 0;
        }

        public int Kunde_SpUpdateKundeSuche(DataTable kunden)
        {
            return 0;
        }

        public int Lieferantenbestellung_SpLieferantenBestellungBearbeiten(int? kLieferantenBestellung, int? kLieferant, int? kSprache, int? kLieferantenBestellungRa, int? kLieferantenBestellungLa, string cWaehrungIso, string cInternerKommentar, string cDruckAnmerkung, DateTime? dGedruckt, DateTime? dGemailt, DateTime? dGefaxt, int? nStatus, DateTime? dErstellt, int? kFirma, int? kLager, int? kKunde, DateTime? dLieferdatum, string cEigeneBestellnummer, string cBezugsAuftragsNummer, int? nDropShipping, int? kLieferantenBestellungLieferant, int? kBenutzer, decimal? fFaktor, DateTime? dAngemahnt, DateTime? dInBearbeitung, int? nDeleted, byte? nManuellAbgeschlossen, string cFremdbelegnummer, int? kLieferschein, byte? nBestaetigt, DateTime? dExportiert)
        {
            return 0;
        }

        public int Lieferantenbestellung_SpLieferantenBestellungEigeneBestellnummerAendern(int? kLieferantenBestellung, string cEigeneBestellnummer)
        {
            return 0;
        }

        /// <summary>
        /// Like the other create procedures, the output key kLieferantenbestellung is always a
        /// present 0 and xLieferantenbestellungPos is not parsed.
        /// </summary>
        public int Lieferantenbestellung_SpLieferantenBestellungErstellen(int? kLieferant, int? kSprache, int? kLieferantenBestellungRa, int? kLieferantenBestellungLa, string cWaehrungIso, string cInternerKommentar, string cDruckAnmerkung, int? nStatus, int? kFirma, int? kLager, int? kKunde, DateTime? dLieferdatum, string cEigeneBestellnummer, string cBezugsAuftragsnummer, int? nDropShipping, int? kLieferantenBestellungLieferant, int? kBenutzer, decimal? fFaktor, string cFremdbelegnummer, int? kLieferschein, byte? nBestaetigt, int? istGedruckt, int? istGemailt, int? istGefaxt, int? nAngelegtDurchWms, string xLieferantenbestellungPos, out int? kLieferantenbestellung)
        {
            kLieferantenbestellung = 0;
            return 0;
        }

        public int Lieferantenbestellung_SpLieferantenBestellungLoeschen(string xLieferantenbestellung, int? kLieferantenbestellung)
        {
            return 0;
        }

        public int Lieferantenbestellung_SpLieferantenBestellungPosBearbeiten(string xLieferantenbestellungPos, int? kLieferantenbestellungPos, int? kLieferantenbestellung, int? kArtikel, string cArtNr, string cLieferantenArtNr, string cName, string cLieferantenBezeichnung, decimal? fUst, decimal? fMenge, string cHinweis, decimal? fEkNetto, int? nPosTyp, string cNameLieferant, int? nLiefertage, DateTime? dLieferdatum, int? nSort, int? kLieferscheinPos, decimal? fMengeGeliefert, string cVpeEinheit, int? nVpeMenge)
        {
            return 0;
        }

        public int Lieferantenbestellung_SpLieferantenBestellungPosErstellen(int? kLieferantenbestellung, string xLieferantenbestellungPos, int? nStatus, int? kArtikel, string cArtNr, string cLieferantenArtNr, string cName, string cLieferantenBezeichnung, decimal? fUst, decimal? fMenge, string cHinweis, decimal? fEkNetto, int? nPosTyp, string cNameLieferant, int? nLiefertage, DateTime? dLieferdatum, int? nSort, int? kLieferscheinPos, string cVpeEinheit, int? nVpeMenge, out int? kLieferantenbestellungPos)
        {
            kLieferantenbestellungPos = 0;
            return 0;
        }

        public int Lieferantenbestellung_SpLieferantenBestellungPosLoeschen(string xLieferantenbestellungPos, int? kLieferantenbestellungPos)
        {
            return 0;
        }

        /// <summary>
        /// typeLieferantenbestellung is not read; kLieferantenBestellungOut is a present 0, so a
        /// split never reports a distinct new order key.
        /// </summary>
        public int Lieferantenbestellung_SpLieferantenBestellungSplitten(DataTable typeLieferantenbestellung, out int? kLieferantenBestellungOut)
        {
            kLieferantenBestellungOut = 0;
            return 0;
        }

        public int Lieferantenbestellung_SpLieferantenBestellungStatusAendern(int? kLieferantenBestellung, int? nStatus)
        {
            return 0;
        }

        /// <summary>
        /// nStatusAuchZuruecksetzten keeps its spelling from the interface; its value has no effect
        /// on the result.
        /// </summary>
        public int Lieferantenbestellung_SpLieferantenBestellungStatusUpdate(int? kLieferantenbestellung, int? nStatusAuchZuruecksetzten)
        {
            return 0;
        }

        public int Maintenance_SpBestandAktualisieren(int? kArtikel, string cArtNr)
        {
            return 0;
        }

        /// <summary>
        /// Takes no input and returns 0.
        /// </summary>
        public int Maintenance_SpDbDiff()
        {
            return 0;
        }

        public int Maintenance_SpKundenDatenDelete(DataTable kunden)
        {
            return 0;
        }

        public int Maintenance_SpStuecklistenAktualisieren(int? kArtikel, string cArtNr)
        {
            return 0;
        }

        /// <summary>
        /// The three MaintenanceIntern hash methods take the same nullable target and each returns
        /// 0, so they cannot be told apart by their results.
        /// </summary>
        public int MaintenanceIntern_SpObjectHash(int? target)
        {
            return 0;
        }

        public int MaintenanceIntern_SpTableHash(int? target)
        {
            return 0;
        }

        public int MaintenanceIntern_SpTableTypeHash(int? target)
        {
            return 0;
        }

        public int Pos_SpUpdateEntityTrackingArtikelSonderpreise(int? kShop)
        {
            return 0;
        }

        /// <summary>
        /// Overload without procResult that forwards to the full overload; kGutschrift is passed
        /// straight through as an out argument, so it ends up as the present 0 set there.
        /// </summary>
        public Entities.RM_SpGutschriftErstellenReturnModel RM_SpGutschriftErstellen(int? kBestellung, int? kBenutzer, int? kFirma, string cStatusText, out int? kGutschrift)
        {
            int procResult;

            // procResult from the full overload lands in a local variable and is discarded.
            return RM_SpGutschriftErstellen(kBestellung, kBenutzer, kFirma, cStatusText, out kGutschrift, out procResult);
        }

        /// <summary>
        /// Full overload; it sets both outputs and returns a model object, so callers get a
        /// non-null reference.
        /// </summary>
        public Entities.RM_SpGutschriftErstellenReturnModel RM_SpGutschriftErstellen(int? kBestellung, int? kBenutzer, int? kFirma, string cStatusText, out int? kGutschrift, out int procResult)
        {
            kGutschrift = 0;
            procResult = 0;
            // A fresh instance is created on each call, so callers never share one returned
            // object.
            return new RM_SpGutschriftErstellenReturnModel();
        }

        public int RM_SpRetourePositionZusammenfassen(int? kBenutzer, int? kWarenlager, int? kRmRetourePositionZiel, int? kRmRetourePositionQuelle, decimal? fAnzahl)
        {
            return 0;
        }

        /// <summary>
        /// Returns 0 whatever kUmlagerung, kBenutzer and cKommentar hold.
        /// </summary>
        public int Streckenlager_SpUmlagerungAbschließen(int? kUmlagerung, int? kBenutzer, string cKommentar)
        {
            return 0;
        }

        /// <summary>
        /// nError is a present 0, so a caller that treats 0 as success sees every transfer as
        /// booked.
        /// </summary>
        public int Streckenlager_SpUmlagerungOhneStreckenlagerBuchen(int? kUmlagerung, int? kBenutzer, string cKommentar, out int? nError)
        {
            nError = 0;
            return 0;
        }

        /// <summary>
        /// Two nullable order keys are taken and not compared; equal or null keys still return 0.
        /// </summary>
        public int Verkauf_SpBestellungenZusammenfassen(int? kBestellung1, int? kBestellung2)
        {
            return 0;
        }

        /// <summary>
        /// The old and new rates and both flags are ignored, so no gross amounts are recalculated
        /// and the result is 0.
        /// </summary>
        public int Verkauf_SpMehrwertsteuerUeberschreiben(int? auftragKey, decimal? mwStSatzAlt, decimal? mwStSatzNeu, int? bruttoNeuRechnen, bool? ignoreReadonly)
        {
            return 0;
        }

        /// <summary>
        /// kLieferschein is set to a present 0 on each call, so a following position call given
        /// this key receives 0.
        /// </summary>
        public int Versand_SpLieferscheinErstellen(string xLieferschein, int? kBestellung, int? kBenutzer, string cLieferscheinNr, string cHinweis, DateTime? dMailVersand, DateTime? dGedruckt, int? nFulfillment, int? kLieferantenBestellung, int? kSessionId, out int? kLieferschein)
        {
            kLieferschein = 0;
            return 0;
        }

        public int Versand_SpLieferscheinLoeschen(string xLieferschein, int? kLieferschein)
        {
            return 0;
        }

        /// <summary>
        /// kLieferscheinPos becomes a present 0; nLagerbestandNichtBerechnen has no effect on the
        /// outcome.
        /// </summary>
        public int Versand_SpLieferscheinPosErstellen(string xLieferscheinPos, int? kLieferschein, int? kBestellPos, decimal? fAnzahl, string cHinweis, byte? nLagerbestandNichtBerechnen, out int? kLieferscheinPos)
        {
            kLieferscheinPos = 0;
            return 0;
        }

        /// <summary>
        /// Unlike its sibling methods, the position argument here is a DataTable; it is not read,
        /// so null is accepted.
        /// </summary>
        public int Versand_SpLieferscheinPosLoeschen(DataTable xLieferscheinPos, int? kLieferscheinPos)
        {
            return 0;
        }

        public int Versand_SpSetupFifo()
        {
            return 0;
        }

        /// <summary>
        /// None of the three arguments is read, so rollbackNachVerpacken has no effect and the
        /// result is 0.
        /// </summary>
        public int WMS_SpEazyShippingVerpackTest(int? kWarenlager, byte? rollbackNachVerpacken, int? anzahlLetzterBestellungenZumVerpacken)
        {
            return 0;
        }

        /// <summary>
        /// Overload without procResult; the model it returns comes from the overload below.
        /// </summary>
        public Entities.WMS_SpHoleDailyWmsTestServerAuswertungReturnModel WMS_SpHoleDailyWmsTestServerAuswertung(byte? nHoleAlles)
        {
            int procResult;

            // nHoleAlles is forwarded unchanged, and the procResult written by the callee is
            // dropped.
            return WMS_SpHoleDailyWmsTestServerAuswertung(nHoleAlles, out procResult);
        }

        /// <summary>
        /// Sets procResult to 0 and returns a new model, so the shorter overload above also never
        /// returns null.
        /// </summary>
        public Entities.WMS_SpHoleDailyWmsTestServerAuswertungReturnModel WMS_SpHoleDailyWmsTestServerAuswertung(byte? nHoleAlles, out int procResult)
        {
            procResult = 0;
            return new WMS_SpHoleDailyWmsTestServerAuswertungReturnModel();
        }

        /// <summary>
        /// Overload without procResult for the performance-test procedure; kWarenlager is forwarded
        /// unchanged.
        /// </summary>
        public List<Entities.WMS_SpPicklistenPerformanceTestReturnModel> WMS_SpPicklistenPerformanceTest(int? kWarenlager)
        {
            // Declared only so the next call has an out target; its value is not returned to this
            // caller.
            int procResult;

            // The returned list is whatever the two-argument overload produces for this
            // kWarenlager.
            return WMS_SpPicklistenPerformanceTest(kWarenlager, out procResult);
        }
    }
}
