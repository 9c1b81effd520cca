/*
 * Gives an in-memory, database-free implementation of the warehouse stored procedures and
 * table-valued functions declared by IJtlWawiDbContext, so code written against that interface can
 * run without SQL Server. Every procedure method returns zero or a new empty list and sets each
 * out parameter to zero, whatever the arguments. Overloads without a trailing procResult forward
 * to the overload that has it and drop that value, so each pair behaves identically. Each
 * table-valued function returns an empty IQueryable over a fresh List, so any LINQ composed on it
 * runs in memory and yields no rows. No state is kept between calls, so call order never matters.
 */
namespace Torlenex.JTLWawi.JtlWawi1_0.Storage
{
    using SharedJtlWawiDb1_0.Ef;
    using System;
    using System.Collections.Generic;
    using System.CodeDom.Compiler;
    using System.Data.Entity;
    using System.Data.Entity.Infrastructure;
    using System.Data.Entity.Core.Objects;
    using System.Linq;
    using Torlenex.JTLWawi.JtlWawi1_0.Entities;

    public partial class FakeJtlWawiDbContext : IJtlWawiDbContext
    {
        /// <summary>
        /// Arguments are ignored, including null ids and a null comment. The caller always gets an
        /// empty list and a procResult of 0.
        /// </summary>
        public List<WMS_SpPlatzWarenlagerUmlagernReturnModel> WMS_SpPlatzWarenlagerUmlagern(Nullable<int> kWarenLagerPlatzStart, Nullable<int> kWarenLagerPlatzZiel, Nullable<int> kBenutzer, string cKommentar, out int procResult)
        {
            // C# requires every out parameter to be assigned before return; 0 is what callers
            // inspecting the procedure result will see on every call.
            procResult = 0;
            return new List<WMS_SpPlatzWarenlagerUmlagernReturnModel>();
        }

        /// <summary>
        /// Nothing is stored or changed here. The nullable quantity, batch and best-before
        /// arguments are all accepted and discarded, so null or negative values raise no error.
        /// </summary>
        public int WMS_SpRandomArtikelEinlagerer(Nullable<int> kArtikel, Nullable<int> fAnzahl, Nullable<int> kWarenlager, Nullable<int> anzahlVerschPlaetze, string cCharge, Nullable<System.DateTime> dMhd)
        {
            // default for int is 0, so callers reading this as a row count or status code always
            // get 0.
            return default;
        }

        /// <summary>
        /// The user-defined table type argument is never enumerated or checked, so passing null
        /// does not throw here.
        /// </summary>
        public int WMS_SpReserviereAuftragPosVomPlatz(IUserDefinedTableType auftragPos, Nullable<int> kWarenlagerPlatz, Nullable<int> kPickliste, Nullable<int> kWarenlager, Nullable<int> kBenutzer)
        {
            return default;
        }

        /// <summary>
        /// Like the other int-returning procedures in this class, this one splits nothing and
        /// returns 0 for any combination of order and pick-list ids.
        /// </summary>
        public int WMS_SpSplitPicklisteByAuftrag(Nullable<int> kBestellung, Nullable<int> kBestellungNewOrder, Nullable<int> kWarenlager, Nullable<int> kPickliste)
        {
            return default;
        }

        public int WMS_SpSplitPicklisteByLieferschein(Nullable<int> kLieferschein, Nullable<int> kPickliste)
        {
            return default;
        }

        /// <summary>
        /// Convenience overload for callers that do not need procResult: it forwards every argument
        /// unchanged and returns the same list instance the full overload creates.
        /// </summary>
        public List<WMS_SpTauschePicklistePosUeberPlaetzeReturnModel> WMS_SpTauschePicklistePosUeberPlaetze(Nullable<int> kPicklistePos, Nullable<decimal> fPickMenge, string cMhd, string cCharge, Nullable<int> kLhm, Nullable<int> kBenutzer, Nullable<int> nStatusNachPick, out Nullable<int> nRet)
        {
            // The discard `out var procResult` exists only to satisfy the longer signature; its
            // value (always 0) is dropped.
            return this.WMS_SpTauschePicklistePosUeberPlaetze(kPicklistePos, fPickMenge, cMhd, cCharge, kLhm, kBenutzer, nStatusNachPick, out nRet, out var procResult);
        }

        /// <summary>
        /// Full overload that both variants reach; changing the values set here changes the results
        /// seen through the shorter overload too.
        /// </summary>
        public List<WMS_SpTauschePicklistePosUeberPlaetzeReturnModel> WMS_SpTauschePicklistePosUeberPlaetze(Nullable<int> kPicklistePos, Nullable<decimal> fPickMenge, string cMhd, string cCharge, Nullable<int> kLhm, Nullable<int> kBenutzer, Nullable<int> nStatusNachPick, out Nullable<int> nRet, out int procResult)
        {
            // nRet is a Nullable<int> but is set to 0, not null, so callers testing nRet.HasValue
            // see true and nRet.Value is 0.
            nRet = 0;
            procResult = 0;
            return new List<WMS_SpTauschePicklistePosUeberPlaetzeReturnModel>();
        }

        /// <summary>
        /// Note the argument order differs from the pick-position swap above: charge comes before
        /// the best-before string here, and the forwarding call keeps that order.
        /// </summary>
        public List<WMS_SpTauscheUndPickeReturnModel> WMS_SpTauscheUndPicke(Nullable<int> kPicklistePos, Nullable<decimal> nMenge, string cCharge, string cMhd, Nullable<int> kLhm, Nullable<int> kBenutzer, Nullable<int> nStatusNachPick, Nullable<int> nRestmengeLoeschen, out Nullable<int> nRet)
        {
            // Forwards to the ten-parameter overload and discards its procResult, so nRet is 0 and
            // the list is empty.
            return this.WMS_SpTauscheUndPicke(kPicklistePos, nMenge, cCharge, cMhd, kLhm, kBenutzer, nStatusNachPick, nRestmengeLoeschen, out nRet, out var procResult);
        }

        public List<WMS_SpTauscheUndPickeReturnModel> WMS_SpTauscheUndPicke(Nullable<int> kPicklistePos, Nullable<decimal> nMenge, string cCharge, string cMhd, Nullable<int> kLhm, Nullable<int> kBenutzer, Nullable<int> nStatusNachPick, Nullable<int> nRestmengeLoeschen, out Nullable<int> nRet, out int procResult)
        {
            nRet = 0;
            procResult = 0;
            return new List<WMS_SpTauscheUndPickeReturnModel>();
        }

        /// <summary>
        /// No partial-quantity packing takes place; the timestamp and target-slot arguments may be
        /// null and the result is 0.
        /// </summary>
        public int WMS_SpTeilmengenVerpacken(Nullable<int> kBenutzer, Nullable<int> kWarenlager, Nullable<int> kBestellung, Nullable<int> kPickliste, Nullable<System.DateTime> dTimestamp, Nullable<int> teilmengenWePlatz)
        {
            return default;
        }

        public int WMS_SpVersandBoxenPruefen(Nullable<int> kWarenlager)
        {
            return default;
        }

        public int WMS_SpVersandBoxenWarenlagerPruefen(Nullable<int> kBestellung)
        {
            return default;
        }

        public int WMS_SpVersandBoxPruefen(Nullable<int> kLhm, Nullable<int> nAusDemWe)
        {
            return default;
        }

        /// <summary>
        /// Two table-type arguments and nine scalars are ignored; only the out id is produced.
        /// </summary>
        public int WMS_SpWarenlagerAusgangSchreibenSerialnumber(IUserDefinedTableType warenlagerAusgaenge, Nullable<int> kWarenLagerEingang, Nullable<int> kLieferscheinPos, Nullable<decimal> fAnzahl, string cKommentar, Nullable<int> kBenutzer, Nullable<int> kBuchungsart, Nullable<int> nHistorieNichtSchreiben, Nullable<int> kSessionId, IUserDefinedTableType serialNumbers, out Nullable<int> kWarenlagerAusgang)
        {
            // The out id is 0 rather than null, so a caller that treats HasValue as "a posting was
            // written" will take that branch.
            kWarenlagerAusgang = 0;
            return default;
        }

        /// <summary>
        /// Mirrors the outgoing-posting method above: all inputs are discarded and the new posting
        /// id comes back as 0.
        /// </summary>
        public int WMS_SpWarenlagerEingangSchreibenSerialnumber(IUserDefinedTableType warenlagerEingaenge, Nullable<int> kArtikel, Nullable<int> kWarenLagerPlatz, Nullable<int> kLieferantenBestellungPos, Nullable<int> kBenutzer, Nullable<decimal> fAnzahl, Nullable<decimal> fEkEinzel, string cLieferscheinNr, string cChargenNr, Nullable<System.DateTime> dMhd, Nullable<System.DateTime> dGeliefertAm, string cKommentar, Nullable<int> kGutschriftPos, Nullable<int> kLhm, Nullable<int> kSessionId, Nullable<int> kBuchungsart, Nullable<int> kBestellPosUmlagerung, Nullable<int> kRmRetourePos, Nullable<int> nHistorieNichtSchreiben, IUserDefinedTableType serialNumbers, out Nullable<int> kWarenlagerEingang)
        {
            // Assigned to satisfy the out contract; e.g. `var r =
            // ctx.WMS_SpWarenlagerEingangSchreibenSerialnumber(..., out var id);` gives r = 0 and
            // id = 0.
            kWarenlagerEingang = 0;
            return default;
        }

        /// <summary>
        /// Shorter overload; any slot id, including null, yields an empty result list.
        /// </summary>
        public List<WMS_SpWarenLagerPlatzLöschenReturnModel> WMS_SpWarenLagerPlatzLöschen(Nullable<int> kWarenlagerPlatz)
        {
            // Delegates to the two-argument overload and ignores its procResult.
            return this.WMS_SpWarenLagerPlatzLöschen(kWarenlagerPlatz, out var procResult);
        }

        public List<WMS_SpWarenLagerPlatzLöschenReturnModel> WMS_SpWarenLagerPlatzLöschen(Nullable<int> kWarenlagerPlatz, out int procResult)
        {
            procResult = 0;
            return new List<WMS_SpWarenLagerPlatzLöschenReturnModel>();
        }

        /// <summary>
        /// Nothing is booked; the return is 0 regardless of packing mode or posting type.
        /// </summary>
        public int WMS_SpWmsBestandUndPicklisteBuchen(Nullable<int> kBestellung, Nullable<int> kPickliste, Nullable<int> kPlattform, Nullable<int> kBenutzer, string cKommentar, Nullable<int> kBuchungsart, Nullable<int> kLieferschein, Nullable<int> nVerpackModus)
        {
            return default;
        }

        /// <summary>
        /// Both out values are zeroed: with these values a call returns 0, kPickliste = 0 (HasValue
        /// true) and nErrorCode = 0, so the caller sees a pick-list id of 0.
        /// </summary>
        public int WMS_SpWmsPicklisteAnlegen(Nullable<int> kBestellung, Nullable<int> kWarenlager, Nullable<int> kBenutzer, Nullable<int> nTeilLiefErlaubt, out Nullable<int> kPickliste, out Nullable<int> nErrorCode)
        {
            // Out parameters are set before the return because C# requires it; the order of these
            // two assignments has no effect.
            kPickliste = 0;
            nErrorCode = 0;
            return default;
        }

        /// <summary>
        /// Forwarding overload without procResult; it passes the nine inputs and nRet through and
        /// returns the empty list built by the full overload.
        /// </summary>
        public List<WMS_SpWmsVerpackeEazyshippingReturnModel> WMS_SpWmsVerpackeEazyshipping(Nullable<int> kPickliste, Nullable<int> kBenutzer, Nullable<int> kBestellung, Nullable<System.DateTime> dTimestamp, Nullable<int> kWarenlager, string cLieferscheinNr, Nullable<int> nVerpackModus, string cKommentar, Nullable<int> teilmengenWePlatz, out Nullable<int> nRet)
        {
            return this.WMS_SpWmsVerpackeEazyshipping(kPickliste, kBenutzer, kBestellung, dTimestamp, kWarenlager, cLieferscheinNr, nVerpackModus, cKommentar, teilmengenWePlatz, out nRet, out var procResult);
        }

        public List<WMS_SpWmsVerpackeEazyshippingReturnModel> WMS_SpWmsVerpackeEazyshipping(Nullable<int> kPickliste, Nullable<int> kBenutzer, Nullable<int> kBestellung, Nullable<System.DateTime> dTimestamp, Nullable<int> kWarenlager, string cLieferscheinNr, Nullable<int> nVerpackModus, string cKommentar, Nullable<int> teilmengenWePlatz, out Nullable<int> nRet, out int procResult)
        {
            // nRet and procResult both come back as 0 on every call.
            nRet = 0;
            procResult = 0;
            return new List<WMS_SpWmsVerpackeEazyshippingReturnModel>();
        }

        /// <summary>
        /// Same shape as the packing overload pair above, but returning the serial-number result
        /// model; the short form forwards and drops procResult.
        /// </summary>
        public List<WMS_SpWmsVerpackeEazyshippingSerialnumberReturnModel> WMS_SpWmsVerpackeEazyshippingSerialnumber(Nullable<int> kPickliste, Nullable<int> kBenutzer, Nullable<int> kBestellung, Nullable<System.DateTime> dTimestamp, Nullable<int> kWarenlager, string cLieferscheinNr, Nullable<int> nVerpackModus, string cKommentar, Nullable<int> teilmengenWePlatz, out Nullable<int> nRet)
        {
            return this.WMS_SpWmsVerpackeEazyshippingSerialnumber(kPickliste, kBenutzer, kBestellung, dTimestamp, kWarenlager, cLieferscheinNr, nVerpackModus, cKommentar, teilmengenWePlatz, out nRet, out var procResult);
        }

        /// <summary>
        /// Produces an empty list and zeroed out values, identical in behaviour to the non-serial
        /// packing method.
        /// </summary>
        public List<WMS_SpWmsVerpackeEazyshippingSerialnumberReturnModel> WMS_SpWmsVerpackeEazyshippingSerialnumber(Nullable<int> kPickliste, Nullable<int> kBenutzer, Nullable<int> kBestellung, Nullable<System.DateTime> dTimestamp, Nullable<int> kWarenlager, string cLieferscheinNr, Nullable<int> nVerpackModus, string cKommentar, Nullable<int> teilmengenWePlatz, out Nullable<int> nRet, out int procResult)
        {
            nRet = 0;
            procResult = 0;
            return new List<WMS_SpWmsVerpackeEazyshippingSerialnumberReturnModel>();
        }

        /// <summary>
        /// Eleven nullable or string inputs are accepted without validation; the correction changes
        /// nothing and returns 0.
        /// </summary>
        public int WMS_SpWmsWareneingangKorrigieren(Nullable<int> kBenutzer, Nullable<int> kWarenlager, Nullable<int> kArtikel, Nullable<int> kWarenlagerPlatz, Nullable<decimal> fMenge, string cCharge, Nullable<System.DateTime> dMhd, Nullable<int> kSessionId, Nullable<int> kRmRetourPos, Nullable<int> kLieferantenBestellungInput, Nullable<int> kWarenLagerEingangLast)
        {
            return default;
        }

        /// <summary>
        /// The DbFunction attribute names the context namespace and store function that an EF6 LINQ
        /// to Entities query maps this method to. Called directly, as here, the body runs instead
        /// and no database is reached.
        /// </summary>
        [DbFunction("JtlWawiDbContext", "ifFbaUmlagerungVorschlaege")]
        public IQueryable<Amazon_IfFbaUmlagerungVorschlaegeReturnModel> Amazon_IfFbaUmlagerungVorschlaege(Nullable<int> amazonUserId, Nullable<int> quellLagerId, Nullable<int> ziellagerId, Nullable<System.DateTime> datumVon, Nullable<System.DateTime> datumBis, Nullable<int> bestimmteWarenlagerId, Nullable<int> bestimmteKategorie, Nullable<bool> multichannelAuftraegeKalkulieren)
        {
            // AsQueryable over a List gives an in-memory queryable, so Where, Select or Count
            // composed on it execute as LINQ to Objects: Count() returns 0 and FirstOrDefault()
            // returns null.
            return new List<Amazon_IfFbaUmlagerungVorschlaegeReturnModel>().AsQueryable();
        }

        /// <summary>
        /// The order-number string and user id are ignored; an empty or null number still yields an
        /// empty queryable.
        /// </summary>
        [DbFunction("JtlWawiDbContext", "ifUnsplitAmazonPositionen")]
        public IQueryable<Amazon_IfUnsplitAmazonPositionenReturnModel> Amazon_IfUnsplitAmazonPositionen(string externeAuftragsnummer, Nullable<int> kUser)
        {
            return new List<Amazon_IfUnsplitAmazonPositionenReturnModel>().AsQueryable();
        }

        /// <summary>
        /// Takes only the external order number, unlike the previous function, and likewise returns
        /// no rows.
        /// </summary>
        [DbFunction("JtlWawiDbContext", "ifUnsplitAuftragspositionen")]
        public IQueryable<Amazon_IfUnsplitAuftragspositionenReturnModel> Amazon_IfUnsplitAuftragspositionen(string externeAuftragsnummer)
        {
            return new List<Amazon_IfUnsplitAuftragspositionenReturnModel>().AsQueryable();
        }

        /// <summary>
        /// The pick-position id is not looked up; every call returns a new empty sequence.
        /// </summary>
        [DbFunction("JtlWawiDbContext", "ifFindByPick")]
        public IQueryable<Auftrag_IfFindByPickReturnModel> Auftrag_IfFindByPick(Nullable<int> kPicklistePosAuswahl)
        {
            return new List<Auftrag_IfFindByPickReturnModel>().AsQueryable();
        }

        /// <summary>
        /// Returns no rows for any pick-position id; the result is a fresh list each time, not
        /// shared with other calls.
        /// </summary>
        [DbFunction("JtlWawiDbContext", "ifFindPositionenByPick")]
        public IQueryable<Auftrag_IfFindPositionenByPickReturnModel> Auftrag_IfFindPositionenByPick(Nullable<int> kPicklistePosAuswahl)
        {
            return new List<Auftrag_IfFindPositionenByPickReturnModel>().AsQueryable();
        }

        /// <summary>
        /// The date range is not checked, so a start after the end or null bounds still give an
        /// empty result.
        /// </summary>
        [DbFunction("JtlWawiDbContext", "ifArtikelTageMitBestand")]
        public IQueryable<Beschaffung_IfArtikelTageMitBestandReturnModel> Beschaffung_IfArtikelTageMitBestand(Nullable<System.DateTime> dFrom, Nullable<System.DateTime> dTill)
        {
            return new List<Beschaffung_IfArtikelTageMitBestandReturnModel>().AsQueryable();
        }

        /// <summary>
        /// Each of the three dashboard functions takes only a warehouse id and returns an empty
        /// queryable of its own model.
        /// </summary>
        [DbFunction("JtlWawiDbContext", "tfnWMSBoxenUebersicht")]
        public IQueryable<Dashboard_TfnWmsBoxenUebersichtReturnModel> Dashboard_TfnWmsBoxenUebersicht(Nullable<int> kWarenlager)
        {
            return new List<Dashboard_TfnWmsBoxenUebersichtReturnModel>().AsQueryable();
        }

        [DbFunction("JtlWawiDbContext", "tfnWMSPicklistenstatus")]
        public IQueryable<Dashboard_TfnWmsPicklistenstatusReturnModel> Dashboard_TfnWmsPicklistenstatus(Nullable<int> kWarenlager)
        {
            return new List<Dashboard_TfnWmsPicklistenstatusReturnModel>().AsQueryable();
        }

        [DbFunction("JtlWawiDbContext", "tfnWMSPlatzUebersicht")]
        public IQueryable<Dashboard_TfnWmsPlatzUebersichtReturnModel> Dashboard_TfnWmsPlatzUebersicht(Nullable<int> kWarenlager)
        {
            return new List<Dashboard_TfnWmsPlatzUebersichtReturnModel>().AsQueryable();
        }

        /// <summary>
        /// No prices are produced for any shop id, including null.
        /// </summary>
        [DbFunction("JtlWawiDbContext", "ifArtikelPreise")]
        public IQueryable<DbeS_IfArtikelPreiseReturnModel> DbeS_IfArtikelPreise(Nullable<int> kShop)
        {
            return new List<DbeS_IfArtikelPreiseReturnModel>().AsQueryable();
        }

        /// <summary>
        /// The category list string is not parsed, so any format, including empty, returns no rows.
        /// </summary>
        [DbFunction("JtlWawiDbContext", "ErweiterteArtikelSucheKategorien")]
        public IQueryable<ErweiterteArtikelSucheKategorienReturnModel> ErweiterteArtikelSucheKategorien(string kKategorienList)
        {
            return new List<ErweiterteArtikelSucheKategorienReturnModel>().AsQueryable();
        }

        /// <summary>
        /// kKundengruppe and kShop are long here while kArtikel is int; none of them affect the
        /// empty result.
        /// </summary>
        [DbFunction("JtlWawiDbContext", "fctGetPreise")]
        public IQueryable<FctGetPreiseReturnModel> FctGetPreise(Nullable<long> kKundengruppe, string cLandIso, Nullable<long> kShop, Nullable<int> kArtikel)
        {
            return new List<FctGetPreiseReturnModel>().AsQueryable();
        }

        [DbFunction("JtlWawiDbContext", "ifArtikelAufLagerplatzGebinde")]
        public IQueryable<IfArtikelAufLagerplatzGebindeReturnModel> IfArtikelAufLagerplatzGebinde(Nullable<int> kWarenLagerPlatz)
        {
            return new List<IfArtikelAufLagerplatzGebindeReturnModel>().AsQueryable();
        }

        /// <summary>
        /// No price is computed; a query such as `.Select(p =&gt; p).FirstOrDefault()` on the
        /// result returns null.
        /// </summary>
        [DbFunction("JtlWawiDbContext", "ifGetNetPrice")]
        public IQueryable<IfGetNetPriceReturnModel> IfGetNetPrice(Nullable<int> kArtikel, Nullable<int> kKunde, Nullable<int> kKundengruppe, Nullable<int> kShop, Nullable<int> fAnzahl)
        {
            return new List<IfGetNetPriceReturnModel>().AsQueryable();
        }

        [DbFunction("JtlWawiDbContext", "ifGetPlattformsForItem")]
        public IQueryable<IfGetPlattformsForItemReturnModel> IfGetPlattformsForItem(Nullable<int> kArtikel)
        {
            return new List<IfGetPlattformsForItemReturnModel>().AsQueryable();
        }

        [DbFunction("JtlWawiDbContext", "ifGetShopText")]
        public IQueryable<IfGetShopTextReturnModel> IfGetShopText(Nullable<int> kArtikel, Nullable<int> kShop)
        {
            return new List<IfGetShopTextReturnModel>().AsQueryable();
        }

        /// <summary>
        /// The two-letter ISO code and item id are both ignored; each of the language-keyed
        /// functions that follow returns an empty sequence the same way.
        /// </summary>
        [DbFunction("JtlWawiDbContext", "ifInventoryItems")]
        public IQueryable<IfInventoryItemsReturnModel> IfInventoryItems(string cIso2, Nullable<int> kArtikel)
        {
            return new List<IfInventoryItemsReturnModel>().AsQueryable();
        }

        [DbFunction("JtlWawiDbContext", "ifItemDescriptions")]
        public IQueryable<IfItemDescriptionsReturnModel> IfItemDescriptions(string cIso2, Nullable<int> kArtikel)
        {
            return new List<IfItemDescriptionsReturnModel>().AsQueryable();
        }

        /// <summary>
        /// No category tree is built; with no rows, a caller that walks parent links finds nothing
        /// to follow.
        /// </summary>
        [DbFunction("JtlWawiDbContext", "ifKategoriebaum")]
        public IQueryable<IfKategoriebaumReturnModel> IfKategoriebaum(Nullable<int> kKategorie)
        {
            return new List<IfKategoriebaumReturnModel>().AsQueryable();
        }

        [DbFunction("JtlWawiDbContext", "ifKategoriebaumShop")]
        public IQueryable<IfKategoriebaumShopReturnModel> IfKategoriebaumShop(Nullable<int> kShop)
        {
            return new List<IfKategoriebaumShopReturnModel>().AsQueryable();
        }

        /// <summary>
        /// Last function in the class; the ISO code and unit id are ignored and the result is an
        /// empty in-memory queryable.
        /// </summary>
        [DbFunction("JtlWawiDbContext", "ifMeasurementUnitDescriptions")]
        public IQueryable<IfMeasurementUnitDescriptionsReturnModel> IfMeasurementUnitDescriptions(string cIso2, Nullable<int> kMassEinheit)
        {
            return new List<IfMeasurementUnitDescriptionsReturnModel>().AsQueryable();
        }
    }
}
