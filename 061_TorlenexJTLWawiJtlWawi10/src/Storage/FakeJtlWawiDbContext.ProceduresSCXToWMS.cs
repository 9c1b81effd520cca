/*
 * Supplies fixed results for a block of IJtlWawiDbContext operations, so code that depends on the
 * context can run with no database behind it. None of the methods reads its arguments, including
 * the IUserDefinedTableType table inputs, except to pass them on to an overload. Each method with
 * a body of its own returns 0, a new empty list, or a newly constructed return model. Out
 * parameters are always assigned: strings get default (null), nullable ints get 0 rather than
 * null, and procResult gets 0. Where a method has two overloads, the shorter one forwards to the
 * one with an extra out int procResult and throws that value away. No fields are touched, so calls
 * share no state and may come in any order.
 */
using Torlenex.JTLWawi.JtlWawi1_0.Entities;
using System;
using System.Collections.Generic;
using System.Data.Common;
using System.CodeDom.Compiler;
using System.Linq.Expressions;
using System.ComponentModel.DataAnnotations.Schema;
using System.Data.Entity;


namespace Torlenex.JTLWawi.JtlWawi1_0.Storage
{
	public partial class FakeJtlWawiDbContext: IJtlWawiDbContext
	{
		/// <summary>
		/// Returns 0 whatever the flags, action bytes or artikelShop table hold. A caller that
		/// treats the result as a row count always sees zero, and null arguments are accepted
		/// because nothing reads them.
		/// </summary>
		public int SCX_SpSetzeArtikelShop(bool? setzeInBearbeitung, bool? setzeInBearbeitungZurueck, bool? setzeAktionUndBearbeitungZurueck, byte? aktion, byte? missingAktion, SharedJtlWawiDb1_0.Ef.IUserDefinedTableType artikelShop)
		{
			return 0;
		}
		/// <summary>
		/// Like the other single-table methods below, the table argument may be null or empty; the
		/// result is 0 either way.
		/// </summary>
		public int SCX_SpUploadWawiGutschrift(SharedJtlWawiDb1_0.Ef.IUserDefinedTableType gutschriftIds)
		{
			return 0;
		}
		public int SCX_SpUploadWawiRechnung(SharedJtlWawiDb1_0.Ef.IUserDefinedTableType rechnungIds)
		{
			return 0;
		}
		public int Steuern_SpAuftragSteuerschluesselAktualisieren(SharedJtlWawiDb1_0.Ef.IUserDefinedTableType auftragIds)
		{
			return 0;
		}
		/// <summary>
		/// Takes two table inputs and two string outputs; neither table is inspected and both
		/// outputs are cleared before the fixed 0 is returned.
		/// </summary>
		public int Steuern_SpRechnungAnlegen(int? auftragKey, SharedJtlWawiDb1_0.Ef.IUserDefinedTableType rechnungen, SharedJtlWawiDb1_0.Ef.IUserDefinedTableType rechnungLieferscheinPositionen, string ustId, int? benutzerKey, int? korrekturoptionen, out string rechnungMapping, out string rechnungPositionMapping)
		{
			// default for string is null, so a caller that parses rechnungMapping or
			// rechnungPositionMapping must cope with null here.
			rechnungMapping = default;
			rechnungPositionMapping = default;
			return 0;
		}
		public Steuern_SpRechnungskorrekturAnlegenReturnModel Steuern_SpRechnungskorrekturAnlegen(SharedJtlWawiDb1_0.Ef.IUserDefinedTableType rechnungskorrekturen, SharedJtlWawiDb1_0.Ef.IUserDefinedTableType positionsmapping, int? benutzerKey, int? korrekturoptionen, out string rechnungskorrekturMapping)
		{
			// p only receives the procResult that this overload has no parameter for; it is
			// dropped once the call returns.
			int p;
			return Steuern_SpRechnungskorrekturAnlegen(rechnungskorrekturen, positionsmapping, benutzerKey, korrekturoptionen, out rechnungskorrekturMapping, out p);
		}
		/// <summary>
		/// Overload that also exposes procResult; the shorter overload above gets its return value
		/// and mapping from here.
		/// </summary>
		public Steuern_SpRechnungskorrekturAnlegenReturnModel Steuern_SpRechnungskorrekturAnlegen(SharedJtlWawiDb1_0.Ef.IUserDefinedTableType rechnungskorrekturen, SharedJtlWawiDb1_0.Ef.IUserDefinedTableType positionsmapping, int? benutzerKey, int? korrekturoptionen, out string rechnungskorrekturMapping, out int procResult)
		{
			rechnungskorrekturMapping = default;
			procResult = 0;
			// A new model is built on every call rather than null being returned, so callers can
			// read its properties without a null check; its members hold only their constructor
			// defaults.
			return new Steuern_SpRechnungskorrekturAnlegenReturnModel();
		}
		public int Steuern_SpRechnungSteuerschluesselAktualisieren(SharedJtlWawiDb1_0.Ef.IUserDefinedTableType rechnungIds)
		{
			return 0;
		}
		public int Steuern_SpSteuerdatenCacheAktualisieren()
		{
			return 0;
		}
		/// <summary>
		/// Both XML result strings come back null and the method returns 0, whatever the vorgaenge
		/// and positionen tables contain.
		/// </summary>
		public int Steuern_SpSteuerermittlung(SharedJtlWawiDb1_0.Ef.IUserDefinedTableType vorgaenge, SharedJtlWawiDb1_0.Ef.IUserDefinedTableType positionen, out string vorgaengeResultXml, out string positionenResultXml)
		{
			vorgaengeResultXml = default;
			positionenResultXml = default;
			return 0;
		}
		/// <summary>
		/// Returns 0 without regard to ustId or kommentar; null strings are accepted.
		/// </summary>
		public int Steuern_SpUstIdKorrigieren(int? auftragKey, string ustId, string kommentar, int? benutzerKey, int? korrekturoptionen)
		{
			return 0;
		}
		public int Streckenlager_SpUmlagerungAbschliessen(int? kUmlagerung, int? kBenutzer, string cKommentar)
		{
			return 0;
		}
		/// <summary>
		/// The only output is nError.
		/// </summary>
		public int Streckenlager_SpUmlagerungOhneStreckenlagerBuchen(int? kUmlagerung, int? kBenutzer, string cKommentar, out int? nError)
		{
			// nError is set to 0, not null, so a caller testing nError.HasValue sees true and
			// reads 0.
			nError = 0;
			return 0;
		}
		/// <summary>
		/// Fourteen inputs are forwarded unchanged; only the procResult output of the longer
		/// overload is lost.
		/// </summary>
		public List<subset_SpBestellungZuschnittUndPickeReturnModel> subset_SpBestellungZuschnittUndPicke(string cSelectedSubsetNumber, decimal? fGesQuantity, SharedJtlWawiDb1_0.Ef.IUserDefinedTableType subsets, SharedJtlWawiDb1_0.Ef.IUserDefinedTableType subsetsDetails, int? kWarenLagerPlatz, int? kArtikel, int? kBenutzer, int? kBuchungsart, int? kLhm, int? nPickposStatus, string cChargenNr, DateTime? dMhd, bool? nNeuReservieren, string cWarenlagerPlatz)
		{
			int p;
			return subset_SpBestellungZuschnittUndPicke(cSelectedSubsetNumber, fGesQuantity, subsets, subsetsDetails, kWarenLagerPlatz, kArtikel, kBenutzer, kBuchungsart, kLhm, nPickposStatus, cChargenNr, dMhd, nNeuReservieren, cWarenlagerPlatz, out p);
		}
		public List<subset_SpBestellungZuschnittUndPickeReturnModel> subset_SpBestellungZuschnittUndPicke(string cSelectedSubsetNumber, decimal? fGesQuantity, SharedJtlWawiDb1_0.Ef.IUserDefinedTableType subsets, SharedJtlWawiDb1_0.Ef.IUserDefinedTableType subsetsDetails, int? kWarenLagerPlatz, int? kArtikel, int? kBenutzer, int? kBuchungsart, int? kLhm, int? nPickposStatus, string cChargenNr, DateTime? dMhd, bool? nNeuReservieren, string cWarenlagerPlatz, out int procResult)
		{
			procResult = 0;
			// A fresh list per call means a caller may add to or clear it without changing what
			// later calls return.
			return new List<subset_SpBestellungZuschnittUndPickeReturnModel>();
		}
		/// <summary>
		/// kWarenlagerAusgang comes back as 0 on every call, so a caller that stores it as a key
		/// gets the same key each time.
		/// </summary>
		public int subset_SpWarenlagerAusgangSchreiben(string xWarenlagerAusgaenge, int? kWarenLagerEingang, int? kLieferscheinPos, int? fQuantity, string cKommentar, int? kBenutzer, int? kBuchungsart, bool? nHistorieNichtSchreiben, int? kSessionId, bool? nKeepFactor, out int? kWarenlagerAusgang)
		{
			kWarenlagerAusgang = 0;
			return 0;
		}
		/// <summary>
		/// Ignores all twenty-one inputs, including the subsets table, and hands back 0 both as
		/// kWarenlagerEingang and as the result.
		/// </summary>
		public int subset_SpWarenlagerEingangSchreiben(int? kArtikel, int? kWarenLagerPlatz, int? kLieferantenBestellungPos, int? kBenutzer, decimal? fEkNetto, string cLieferscheinNr, int? fQuantity, decimal? fSubsetFactor, string cSubsetNumber, string cChargenNr, DateTime? dMhd, DateTime? dGeliefertAm, string cKommentar, int? kGutschriftPos, int? kLhm, int? kSessionId, int? kBuchungsart, int? kBestellPosUmlagerung, int? kRmRetourePos, int? nHistorieNichtSchreiben, SharedJtlWawiDb1_0.Ef.IUserDefinedTableType subsets, out int? kWarenlagerEingang)
		{
			kWarenlagerEingang = 0;
			return 0;
		}
		/// <summary>
		/// Unlike its neighbours, the out parameter comes first in the signature; it is still set
		/// before the return, as C# requires for every out parameter.
		/// </summary>
		public int subset_SpWarenlagerEingangSplit(out int? kWarenLagerEingang, int? kDimension, decimal? fValue, int? kMassEinheit, int? kBenutzer, int? fQuantity, decimal? fSubsetFactor, string cSubsetNumber, decimal? fSubsetFactorRest, string cSubsetNumberRest, int? kWarenLagerPlatz, string cKommentar)
		{
			kWarenLagerEingang = 0;
			return 0;
		}
		public int Sync_SpLogbuchBereinigen()
		{
			return 0;
		}
		/// <summary>
		/// nIntervall and nTyp are never read, so null and out-of-range values give the same result
		/// of 0.
		/// </summary>
		public int Sync_SpSyncLogbuchBereinigen(int? nIntervall, int? nTyp)
		{
			return 0;
		}
		/// <summary>
		/// The records table, replacement text and stichtag cutoff are ignored, so the records
		/// passed in are not altered in any way.
		/// </summary>
		public int Ticketsystem_SpTicketsAnonymisieren(SharedJtlWawiDb1_0.Ef.IUserDefinedTableType records, string text, DateTime? stichtag)
		{
			return 0;
		}
		public int Verkauf_SpAngeboteAnonymisieren(SharedJtlWawiDb1_0.Ef.IUserDefinedTableType records, string text, DateTime? stichtag)
		{
			return 0;
		}
		public int Verkauf_SpAuftraegeAnonymisieren(SharedJtlWawiDb1_0.Ef.IUserDefinedTableType records, string text, DateTime? stichtag)
		{
			return 0;
		}
		/// <summary>
		/// None of the boolean options changes the outcome; any mix of true, false or null returns
		/// 0 and kAuftragZiel is not checked.
		/// </summary>
		public int Verkauf_SpAuftraegeZusammenfassen(int? kAuftragZiel, SharedJtlWawiDb1_0.Ef.IUserDefinedTableType auftraege, bool? doppelteVersandpositionEntfernen, bool? versandkostenfreigrenzeBeachten, bool? unterschiedlichePlattformenIgnorieren, bool? ausgelieferteIgnorieren, bool? rechnungsadresseAusAeltestem, bool? lieferadresseAusAeltestem, bool? rueckhaltegrundAusAeltestem, bool? hoechsteLieferprioritaet)
		{
			return 0;
		}
		public int Verkauf_SpAuftragEckdatenBerechnen(SharedJtlWawiDb1_0.Ef.IUserDefinedTableType auftrag)
		{
			return 0;
		}
		/// <summary>
		/// Both the method result and returnValue are 0, so callers that branch on either one
		/// always take the branch for 0.
		/// </summary>
		public int Verkauf_SpAuftragStorno(int? kAuftrag, int? kBenutzer, bool? nValidate, int? kAuftragStornogrund, string cKommentar, out int? returnValue, bool? ignoreIstExterneRechnung, bool? ignorePendingStatus)
		{
			returnValue = 0;
			return 0;
		}
		/// <summary>
		/// Same pattern as the method above with fewer inputs: returnValue is 0 and so is the
		/// result.
		/// </summary>
		public int Verkauf_SpAuftragStornoEntfernen(int? kAuftrag, int? kBenutzer, bool? nValidate, out int? returnValue)
		{
			returnValue = 0;
			return 0;
		}
		public int Verkauf_SpMehrwertsteuerUeberschreiben(int? auftragKey, decimal? mwStSatzAlt, decimal? mwStSatzNeu, int? bruttoNeuRechnen)
		{
			return 0;
		}
		/// <summary>
		/// xLieferschein and the other inputs are ignored; the only outputs are kLieferschein and
		/// the return value, both 0.
		/// </summary>
		public int Versand_SpLieferscheinErstellen(string xLieferschein, int? kBestellung, int? kBenutzer, string cLieferscheinNr, string cHinweis, DateTime? dMailVersand, DateTime? dGedruckt, int? nFulfillment, int? kLieferantenBestellung, int? kSessionId, out int? kLieferschein)
		{
			// Every call reports the same kLieferschein of 0, so items created in a row would all
			// be given that one key.
			kLieferschein = 0;
			return 0;
		}
		public int Versand_SpLieferscheinLoeschen(string xLieferschein, int? kLieferschein)
		{
			return 0;
		}
		/// <summary>
		/// fAnzahl is not checked, so a zero, negative or null quantity still yields
		/// kLieferscheinPos 0 and a result of 0.
		/// </summary>
		public int Versand_SpLieferscheinPosErstellen(string xLieferscheinPos, int? kLieferschein, int? kBestellPos, decimal? fAnzahl, string cHinweis, byte? nLagerbestandNichtBerechnen, out int? kLieferscheinPos)
		{
			kLieferscheinPos = 0;
			return 0;
		}
		/// <summary>
		/// Here the xLieferscheinPos input is a table type, unlike the string input of the creation
		/// method above; neither form is read.
		/// </summary>
		public int Versand_SpLieferscheinPosLoeschen(SharedJtlWawiDb1_0.Ef.IUserDefinedTableType xLieferscheinPos, int? kLieferscheinPos)
		{
			return 0;
		}
		public int Versand_SpSetupFifo()
		{
			return 0;
		}
		/// <summary>
		/// Neither the bestellungZuReservieren nor the warenLagerPlatzZuReservieren table is read,
		/// and the reported count is always 0.
		/// </summary>
		public int WMS_SpBestellungReservieren(int? kWarenlager, int? kPicklisteVorlage, int? kBenutzer, int? kSessionId, SharedJtlWawiDb1_0.Ef.IUserDefinedTableType bestellungZuReservieren, byte? bestandReservieren, int? kPickliste, int? kPickPosNeuReservieren, decimal? fAnzahlPickPosNeuReservieren, string cSubsetNumberNeuReservieren, out int? nAnzahlReservierteBestellung, SharedJtlWawiDb1_0.Ef.IUserDefinedTableType warenLagerPlatzZuReservieren)
		{
			nAnzahlReservierteBestellung = 0;
			return 0;
		}
		public int WMS_SpBoxenAnBestellungZuweisen(int? kBestellung, int? kBenutzer, int? kLhm, out int? kRet)
		{
			kRet = 0;
			return 0;
		}
		public int WMS_SpCanCreatePermanentInventur(int? kWarenLagerPlatz, int? kWarenLager, int? kBenutzer, int? nProzessType, int? kArtikelOut, decimal? fQuantityOut, out int? nInventurPossible)
		{
			nInventurPossible = 0;
			return 0;
		}
		/// <summary>
		/// Forwards all eight filter and sort inputs to the overload below and drops its
		/// procResult.
		/// </summary>
		public List<WMS_SpCreateNachschubListeReturnModel> WMS_SpCreateNachschubListe(int? kWarenLager, string cIso, int? kStartWarenLagerPlatz, int? nNachschubType, int? nIsFiFo, int? nRegardMhd, int? nSortierungType, int? nSortierungIsDesc)
		{
			int p;
			return WMS_SpCreateNachschubListe(kWarenLager, cIso, kStartWarenLagerPlatz, nNachschubType, nIsFiFo, nRegardMhd, nSortierungType, nSortierungIsDesc, out p);
		}
		public List<WMS_SpCreateNachschubListeReturnModel> WMS_SpCreateNachschubListe(int? kWarenLager, string cIso, int? kStartWarenLagerPlatz, int? nNachschubType, int? nIsFiFo, int? nRegardMhd, int? nSortierungType, int? nSortierungIsDesc, out int procResult)
		{
			procResult = 0;
			// Returns an empty list whatever kWarenLager, cIso or the sort flags hold, so loops
			// over the result run zero times.
			return new List<WMS_SpCreateNachschubListeReturnModel>();
		}
		public int WMS_SpEazyShippingVerpackTest(int? kWarenlager, byte? rollbackNachVerpacken, int? anzahlLetzterBestellungenZumVerpacken)
		{
			return 0;
		}
		/// <summary>
		/// Returns the model built by the overload below; nHoleAlles has no effect on it.
		/// </summary>
		public WMS_SpHoleDailyWmsTestServerAuswertungReturnModel WMS_SpHoleDailyWmsTestServerAuswertung(byte? nHoleAlles)
		{
			int p;
			return WMS_SpHoleDailyWmsTestServerAuswertung(nHoleAlles, out p);
		}
		public WMS_SpHoleDailyWmsTestServerAuswertungReturnModel WMS_SpHoleDailyWmsTestServerAuswertung(byte? nHoleAlles, out int procResult)
		{
			procResult = 0;
			return new WMS_SpHoleDailyWmsTestServerAuswertungReturnModel();
		}
		/// <summary>
		/// nRet is 0 on every call, whatever kWmsInventur or dBuchungsDatum is passed.
		/// </summary>
		public int WMS_SpInventurBuchen(int? kWmsInventur, int? kBenutzer, int? kWarenlager, DateTime? dBuchungsDatum, out int? nRet)
		{
			nRet = 0;
			return 0;
		}
		public int WMS_SpInventurBuchenSerialnumber(int? kWmsInventur, int? kBenutzer, int? kWarenlager, DateTime? dBuchungsDatum, out int? nRet)
		{
			nRet = 0;
			return 0;
		}
		public int WMS_SpLieferavisPaketEinbuchen(int? kBenutzer, int? kWarenlagerPlatz, int? kLieferavisPaket, int? nMhdChargeSerNoAktiv, string cLieferscheinNr, int? kSessionId)
		{
			return 0;
		}
		public int WMS_SpLieferavisPaketEinbuchenSerNo20(int? kBenutzer, int? kWarenlagerPlatz, int? kLieferavisPaket, int? nMhdChargeSerNoAktiv, string cLieferscheinNr, int? kSessionId)
		{
			return 0;
		}
		/// <summary>
		/// None of the day counts, buffer values or list strings are parsed, so badly formed input
		/// still returns 0.
		/// </summary>
		public int WMS_SpNachschubVorschlaegeBerechnen(int? kWarenlager, string cArtikel, int? nNurKommPlatz, int? nVerkaufsArtikel, int? nVerkaufsTage, string cWarengruppenAsList, int? nTageFuerVorschlagBerechnung, int? nPufferFuerVorschlagBerechnung, int? nLetzeTageFuerVorschlagBerechnung, int? nNurArtikelMitLagerbestandBetrachten)
		{
			return 0;
		}
		/// <summary>
		/// nDebug and kRollendeKommissionierungWagen travel to the longer overload unchanged like
		/// the other inputs.
		/// </summary>
		public List<WMS_SpPicklisteErstellenReturnModel> WMS_SpPicklisteErstellen(int? kWarenlager, int? kPicklisteVorlage, int? kBenutzer, int? kSessionId, int? nDebug, int? kRollendeKommissionierungWagen)
		{
			int p;
			return WMS_SpPicklisteErstellen(kWarenlager, kPicklisteVorlage, kBenutzer, kSessionId, nDebug, kRollendeKommissionierungWagen, out p);
		}
		public List<WMS_SpPicklisteErstellenReturnModel> WMS_SpPicklisteErstellen(int? kWarenlager, int? kPicklisteVorlage, int? kBenutzer, int? kSessionId, int? nDebug, int? kRollendeKommissionierungWagen, out int procResult)
		{
			procResult = 0;
			return new List<WMS_SpPicklisteErstellenReturnModel>();
		}
		/// <summary>
		/// kAnzahl is passed straight through as an out argument, so the longer overload assigns it
		/// directly.
		/// </summary>
		public List<WMS_SpPicklisteErstellenTestReturnModel> WMS_SpPicklisteErstellenTest(int? kWarenlager, int? kPicklisteVorlage, int? kBenutzer, int? kSessionId, out int? kAnzahl)
		{
			int p;
			return WMS_SpPicklisteErstellenTest(kWarenlager, kPicklisteVorlage, kBenutzer, kSessionId, out kAnzahl, out p);
		}
		public List<WMS_SpPicklisteErstellenTestReturnModel> WMS_SpPicklisteErstellenTest(int? kWarenlager, int? kPicklisteVorlage, int? kBenutzer, int? kSessionId, out int? kAnzahl, out int procResult)
		{
			// The count comes back as 0 alongside an empty list, so the count and the list stay
			// consistent.
			kAnzahl = 0;
			procResult = 0;
			return new List<WMS_SpPicklisteErstellenTestReturnModel>();
		}
		/// <summary>
		/// The serialNumbers table and the cMhd, cCharge strings are ignored; nRet and the result
		/// are both 0.
		/// </summary>
		public int WMS_SpPicklisteInBox(int? kPickliste, int? kArtikel, string cMhd, string cCharge, string cSubsetNumber, decimal? nMenge, int? kBestellung, int? kBenutzer, int? kLhm, int? kWarenlagerPlatz, int? nPickPosStatus, int? kLieferschein, SharedJtlWawiDb1_0.Ef.IUserDefinedTableType serialNumbers, out int? nRet)
		{
			nRet = 0;
			return 0;
		}
		public List<WMS_SpPicklistenPerformanceTestReturnModel> WMS_SpPicklistenPerformanceTest(int? kWarenlager)
		{
			int p;
			return WMS_SpPicklistenPerformanceTest(kWarenlager, out p);
		}
		public List<WMS_SpPicklistenPerformanceTestReturnModel> WMS_SpPicklistenPerformanceTest(int? kWarenlager, out int procResult)
		{
			procResult = 0;
			return new List<WMS_SpPicklistenPerformanceTestReturnModel>();
		}
		/// <summary>
		/// fPickMenge is not compared with any stored quantity, so any value, null included, gives
		/// nRet 0.
		/// </summary>
		public int WMS_SpPicklisteposInBox(int? kPicklistePos, int? kLhm, int? kBenutzer, decimal? fPickMenge, DateTime? dTimestamp, string cMhd, string cCharge, int? nPickposStatus, SharedJtlWawiDb1_0.Ef.IUserDefinedTableType serialNumbers, out int? nRet)
		{
			nRet = 0;
			return 0;
		}
		/// <summary>
		/// Of the eight inputs, serialNumbers is the only table; all are forwarded and only
		/// procResult is discarded.
		/// </summary>
		public List<WMS_SpPicklisteposPickenReturnModel> WMS_SpPicklisteposPicken(int? kPicklistePos, int? kLhm, int? kBenutzer, decimal? fPickMenge, DateTime? dTimestamp, int? nRestmengeLoeschen, int? nStatusNachPick, SharedJtlWawiDb1_0.Ef.IUserDefinedTableType serialNumbers)
		{
			int p;
			return WMS_SpPicklisteposPicken(kPicklistePos, kLhm, kBenutzer, fPickMenge, dTimestamp, nRestmengeLoeschen, nStatusNachPick, serialNumbers, out p);
		}
		public List<WMS_SpPicklisteposPickenReturnModel> WMS_SpPicklisteposPicken(int? kPicklistePos, int? kLhm, int? kBenutzer, decimal? fPickMenge, DateTime? dTimestamp, int? nRestmengeLoeschen, int? nStatusNachPick, SharedJtlWawiDb1_0.Ef.IUserDefinedTableType serialNumbers, out int procResult)
		{
			procResult = 0;
			return new List<WMS_SpPicklisteposPickenReturnModel>();
		}
		/// <summary>
		/// Two outputs are set: kNewPicklistePos and nRet, both 0 whatever nMenge is.
		/// </summary>
		public int WMS_SpPicklistePosSplitten(int? kPicklistePos, decimal? nMenge, out int? kNewPicklistePos, out int? nRet)
		{
			// A caller that reads kNewPicklistePos as the key of a split-off item always gets 0.
			kNewPicklistePos = 0;
			nRet = 0;
			return 0;
		}
		/// <summary>
		/// nNewStatus is forwarded without any check, so any status value produces the same empty
		/// list.
		/// </summary>
		public List<WMS_SpPicklisteposStatusAendernReturnModel> WMS_SpPicklisteposStatusAendern(int? kPicklistePos, int? nNewStatus, int? kBenutzer, DateTime? dTimestamp)
		{
			int p;
			return WMS_SpPicklisteposStatusAendern(kPicklistePos, nNewStatus, kBenutzer, dTimestamp, out p);
		}
		public List<WMS_SpPicklisteposStatusAendernReturnModel> WMS_SpPicklisteposStatusAendern(int? kPicklistePos, int? nNewStatus, int? kBenutzer, DateTime? dTimestamp, out int procResult)
		{
			procResult = 0;
			return new List<WMS_SpPicklisteposStatusAendernReturnModel>();
		}
		/// <summary>
		/// The manual variant returns a plain int, and that value is 0, instead of a list.
		/// </summary>
		public int WMS_SpPicklisteposStatusAendernManuell(int? kPicklistePos, int? nNewStatus, int? kBenutzer, DateTime? dTimestamp)
		{
			return 0;
		}
		public int WMS_SpPickPosAusVorreservierungAnpassen(int? kWarenlagerEingang, int? kWarenlagerEingangNeu, int? kWarenlagerplatzNeu, decimal? fAnzahlUmbuchen)
		{
			return 0;
		}
		/// <summary>
		/// kPicklistePos is long? here, unlike the int? keys elsewhere, and is passed on as is
		/// together with the nRet out argument.
		/// </summary>
		public List<WMS_SpPickposNeuReservierenReturnModel> WMS_SpPickposNeuReservieren(long? kPicklistePos, int? kBenutzer, string cSubsetNumberNeuReservieren, string cWarenlagerPlatz, out int? nRet)
		{
			int p;
			return WMS_SpPickposNeuReservieren(kPicklistePos, kBenutzer, cSubsetNumberNeuReservieren, cWarenlagerPlatz, out nRet, out p);
		}
		public List<WMS_SpPickposNeuReservierenReturnModel> WMS_SpPickposNeuReservieren(long? kPicklistePos, int? kBenutzer, string cSubsetNumberNeuReservieren, string cWarenlagerPlatz, out int? nRet, out int procResult)
		{
			// nRet and procResult are both 0 and the returned list is empty.
			nRet = 0;
			procResult = 0;
			return new List<WMS_SpPickposNeuReservierenReturnModel>();
		}
		/// <summary>
		/// Thirteen inputs including the serialNumbers table are accepted and ignored; the result
		/// is 0.
		/// </summary>
		public int WMS_SpPlatzUmbuchenSerialnumber(int? kArtikel, decimal? fAnzahl, int? kWarenlagerPLatzNeu, int? kWarenlagerPlatzAlt, string cKommentar, int? kBuchungsart, int? kBenutzer, int? kLhmNeu, int? kLhmAlt, DateTime? dMhd, string cChargenNr, string cSubsetNumber, SharedJtlWawiDb1_0.Ef.IUserDefinedTableType serialNumbers)
		{
			return 0;
		}
		/// <summary>
		/// kWarenlagerEingangNeu is 0 whatever callerIsPickliste or fAnzahl hold.
		/// </summary>
		public int WMS_SpPlatzUmbuchenAusfuehrenSerialnumber(int? kWarenlagerEingang, decimal? fAnzahl, int? kWarenlagerPlatzNeu, int? kLhm, int? kBuchungsart, bool? callerIsPickliste, int? kBenutzer, string cKommentar, SharedJtlWawiDb1_0.Ef.IUserDefinedTableType serialNumbers, out int? kWarenlagerEingangNeu)
		{
			kWarenlagerEingangNeu = 0;
			return 0;
		}
		/// <summary>
		/// Start and target places are not compared, so passing the same value for both still
		/// returns an empty list.
		/// </summary>
		public List<WMS_SpPlatzUmlagernReturnModel> WMS_SpPlatzUmlagern(int? kWarenLagerPlatzStart, int? kWarenLagerPlatzZiel, int? kBenutzer, string cKommentar)
		{
			int p;
			return WMS_SpPlatzUmlagern(kWarenLagerPlatzStart, kWarenLagerPlatzZiel, kBenutzer, cKommentar, out p);
		}
		public List<WMS_SpPlatzUmlagernReturnModel> WMS_SpPlatzUmlagern(int? kWarenLagerPlatzStart, int? kWarenLagerPlatzZiel, int? kBenutzer, string cKommentar, out int procResult)
		{
			procResult = 0;
			return new List<WMS_SpPlatzUmlagernReturnModel>();
		}
		public int WMS_SpPlatzWarenlagerUmbuchen(int? kArtikel, decimal? fAnzahl, int? kWarenlagerPLatzNeu, int? kWarenlagerPlatzAlt, string cKommentar, int? kBuchungsart, int? kBenutzer, int? kLhmNeu, int? kLhmAlt, DateTime? dMhd, string cChargenNr)
		{
			return 0;
		}
		/// <summary>
		/// Forwards to the overload that takes an out procResult and returns its list, dropping
		/// procResult.
		/// </summary>
		public List<WMS_SpPlatzWarenlagerUmlagernReturnModel> WMS_SpPlatzWarenlagerUmlagern(int? kWarenLagerPlatzStart, int? kWarenLagerPlatzZiel, int? kBenutzer, string cKommentar)
		{
			int p;
			return WMS_SpPlatzWarenlagerUmlagern(kWarenLagerPlatzStart, kWarenLagerPlatzZiel, kBenutzer, cKommentar, out p);
		}
	}
}
