/*
 * Replaces the context's stored procedures and table-valued functions with methods that touch no
 * database, so code written against IJtlWawiDbContext can run without one. Every procedure method
 * ignores its arguments and reports zero, either as its int return value or through its out
 * parameters. Every result-set method hands back a new, empty list. Overloads without procResult
 * forward to their fuller twin and drop the status it writes. The functions keep the real
 * context's DbFunction mapping but return an empty in-memory queryable, and since no state is
 * shared, calls need no particular order.
 */
namespace Torlenex.JTLWawi.JtlWawi1_0.Storage
{
    using System;
    using System.Collections.Generic;
    using System.CodeDom.Compiler;
    using System.ComponentModel.DataAnnotations;
    using System.Data.Entity;
    using System.Data.Entity.Infrastructure;
    using System.Linq;
    using Torlenex.JTLWawi.JtlWawi1_0.Entities;
	using SharedJtlWawiDb1_0.Ef;

	public partial class FakeJtlWawiDbContext : IJtlWawiDbContext
	{
        /// <summary>
        /// Returns an empty result set and a zero procResult for any start and target slots,
        /// including null or identical ones. Unlike the procedure pair below, no overload without
        /// procResult exists here, so callers must always supply an out variable.
        /// </summary>
        public List<WMS_SpPlatzUmlagernReturnModel> WMS_SpPlatzUmlagern(int? kWarenLagerPlatzStart, int? kWarenLagerPlatzZiel, int? kBenutzer,string cKommentar, out int procResult)
        {
            procResult = 0;
            return new List<WMS_SpPlatzUmlagernReturnModel>();
        }

        /// <summary>
        /// All eleven arguments are ignored and 0 comes back. A caller therefore sees the same
        /// value for a null article, a negative quantity or a normal transfer, whatever meaning it
        /// gives that value.
        /// </summary>
        public int WMS_SpPlatzWarenlagerUmbuchen(int? kArtikel, decimal? fAnzahl, int? kWarenlagerPLatzNeu, int? kWarenlagerPlatzAlt, string cKommentar, int? kBuchungsart, int? kBenutzer, int? kLhmNeu, int? kLhmAlt, DateTime? dMhd, string cChargenNr)
        {
            return 0;
        }

        /// <summary>
        /// Delegates to the out-parameter overload below and discards procResult. The local is
        /// needed because C# demands a variable for every out argument.
        /// </summary>
        public List<WMS_SpPlatzWarenlagerUmlagernReturnModel> WMS_SpPlatzWarenlagerUmlagern(int? kWarenLagerPlatzStart, int? kWarenLagerPlatzZiel, int? kBenutzer,string cKommentar)
        {
            int procResult;
            return WMS_SpPlatzWarenlagerUmlagern(kWarenLagerPlatzStart, kWarenLagerPlatzZiel, kBenutzer, cKommentar, out procResult);
        }

        /// <summary>
        /// Holds the body for both overloads. A new list is built on every call, so a caller that
        /// adds to the returned list does not affect later calls.
        /// </summary>
        public List<WMS_SpPlatzWarenlagerUmlagernReturnModel> WMS_SpPlatzWarenlagerUmlagern(int? kWarenLagerPlatzStart, int? kWarenLagerPlatzZiel, int? kBenutzer,string cKommentar, out int procResult)
        {
            procResult = 0;
            return new List<WMS_SpPlatzWarenlagerUmlagernReturnModel>();
        }

        /// <summary>
        /// Quantity, warehouse, batch and date are never read, so every call returns 0.
        /// </summary>
        public int WMS_SpRandomArtikelEinlagerer(int? kArtikel, int? fAnzahl, int? kWarenlager, int? anzahlVerschPlaetze, string cCharge, DateTime? dMhd)
        {
            return 0;
        }

        /// <summary>
        /// The auftragPos table is never read, so a null table, an empty one and a filled one all
        /// give the same 0.
        /// </summary>
        public int WMS_SpReserviereAuftragPosVomPlatz(IUserDefinedTableType auftragPos, int? kWarenlagerPlatz, int? kPickliste, int? kWarenlager, int? kBenutzer)
        {
            return 0;
        }

        /// <summary>
        /// Returns 0 whichever order and pick-list keys are given; no pick list is split or
        /// created.
        /// </summary>
        public int WMS_SpSplitPicklisteByAuftrag(int? kBestellung, int? kBestellungNewOrder, int? kWarenlager, int? kPickliste)
        {
            return 0;
        }

        /// <summary>
        /// Returns 0 for any delivery-note and pick-list pair, null included.
        /// </summary>
        public int WMS_SpSplitPicklisteByLieferschein(int? kLieferschein, int? kPickliste)
        {
            return 0;
        }

        /// <summary>
        /// Forwards to the overload with procResult and passes nRet straight through, so it leaves
        /// holding 0 while procResult is dropped.
        /// </summary>
        public List<WMS_SpTauschePicklistePosUeberPlaetzeReturnModel> WMS_SpTauschePicklistePosUeberPlaetze(int? kPicklistePos, decimal? fPickMenge, string cMhd, string cCharge, int? kLhm, int? kBenutzer, int? nStatusNachPick, out int? nRet)
        {
            int procResult;
            return WMS_SpTauschePicklistePosUeberPlaetze(kPicklistePos, fPickMenge, cMhd, cCharge, kLhm, kBenutzer, nStatusNachPick, out nRet, out procResult);
        }

        /// <summary>
        /// Both out values are set before returning because C# requires every out parameter to be
        /// assigned on all paths. nRet is int? yet receives 0 rather than null, so HasValue is true
        /// for callers.
        /// </summary>
        public List<WMS_SpTauschePicklistePosUeberPlaetzeReturnModel> WMS_SpTauschePicklistePosUeberPlaetze(int? kPicklistePos, decimal? fPickMenge, string cMhd, string cCharge, int? kLhm, int? kBenutzer, int? nStatusNachPick, out int? nRet, out int procResult)
        {
            nRet = 0;
            procResult = 0;
            return new List<WMS_SpTauschePicklistePosUeberPlaetzeReturnModel>();
        }

        /// <summary>
        /// Same forwarding as above. cCharge precedes cMhd here, the reverse of
        /// WMS_SpTauschePicklistePosUeberPlaetze, so take care when copying argument lists between
        /// the two.
        /// </summary>
        public List<WMS_SpTauscheUndPickeReturnModel> WMS_SpTauscheUndPicke(int? kPicklistePos, decimal? nMenge, string cCharge, string cMhd, int? kLhm, int? kBenutzer, int? nStatusNachPick,int? nRestmengeLoeschen, out int? nRet)
        {
            int procResult;
            return WMS_SpTauscheUndPicke(kPicklistePos, nMenge, cCharge, cMhd, kLhm, kBenutzer, nStatusNachPick, nRestmengeLoeschen, out nRet, out procResult);
        }

        /// <summary>
        /// Returns an empty result with nRet and procResult both 0; nRestmengeLoeschen and the
        /// other inputs have no effect.
        /// </summary>
        public List<WMS_SpTauscheUndPickeReturnModel> WMS_SpTauscheUndPicke(int? kPicklistePos, decimal? nMenge, string cCharge, string cMhd, int? kLhm, int? kBenutzer, int? nStatusNachPick, int? nRestmengeLoeschen, out int? nRet, out int procResult)
        {
            nRet = 0;
            procResult = 0;
            return new List<WMS_SpTauscheUndPickeReturnModel>();
        }

        /// <summary>
        /// None of the six arguments, dTimestamp and teilmengenWePlatz included, is read; the
        /// result is always 0.
        /// </summary>
        public int WMS_SpTeilmengenVerpacken(int? kBenutzer, int? kWarenlager, int? kBestellung, int? kPickliste, DateTime? dTimestamp, int? teilmengenWePlatz)
        {
            return 0;
        }

        /// <summary>
        /// Returns 0 for every warehouse, so callers see the same outcome for any kWarenlager, null
        /// included.
        /// </summary>
        public int WMS_SpVersandBoxenPruefen(int? kWarenlager)
        {
            return 0;
        }

        /// <summary>
        /// Returns 0 for any order key, null included.
        /// </summary>
        public int WMS_SpVersandBoxenWarenlagerPruefen(int? kBestellung)
        {
            return 0;
        }

        /// <summary>
        /// Returns 0 whether or not nAusDemWe is set.
        /// </summary>
        public int WMS_SpVersandBoxPruefen(int? kLhm, int? nAusDemWe)
        {
            return 0;
        }

        /// <summary>
        /// Forwarding overload that drops procResult from the version below.
        /// </summary>
        public List<WMS_SpWarenLagerPlatzLöschenReturnModel> WMS_SpWarenLagerPlatzLöschen(int? kWarenlagerPlatz)
        {
            int procResult;
            return WMS_SpWarenLagerPlatzLöschen(kWarenlagerPlatz, out procResult);
        }

        /// <summary>
        /// Assigns procResult 0 and returns a fresh empty list; nothing is deleted.
        /// </summary>
        public List<WMS_SpWarenLagerPlatzLöschenReturnModel> WMS_SpWarenLagerPlatzLöschen(int? kWarenlagerPlatz, out int procResult)
        {
            procResult = 0;
            return new List<WMS_SpWarenLagerPlatzLöschenReturnModel>();
        }

        /// <summary>
        /// Returns 0 regardless of nVerpackModus, kBuchungsart or the other keys.
        /// </summary>
        public int WMS_SpWmsBestandUndPicklisteBuchen(int? kBestellung, int? kPickliste, int? kPlattform, int? kBenutzer, string cKommentar, int? kBuchungsart, int? kLieferschein,int? nVerpackModus)
        {
            return 0;
        }

        /// <summary>
        /// Both out keys are set to 0, not null. A caller that reads kPickliste as the new key gets
        /// 0, and one that checks nErrorCode sees 0 on every call.
        /// </summary>
        public int WMS_SpWmsPicklisteAnlegen(int? kBestellung, int? kWarenlager, int? kBenutzer, int? nTeilLiefErlaubt, out int? kPickliste, out int? nErrorCode)
        {
            kPickliste = 0;
            nErrorCode = 0;
            return 0;
        }

        /// <summary>
        /// Forwards every argument to the overload below; nRet passes through and procResult is
        /// discarded.
        /// </summary>
        public List<WMS_SpWmsVerpackeEazyshippingReturnModel> WMS_SpWmsVerpackeEazyshipping(int? kPickliste, int? kBenutzer, int? kBestellung, DateTime? dTimestamp, int? kWarenlager, string cLieferscheinNr,int? nVerpackModus, string cKommentar, int? teilmengenWePlatz, out int? nRet)
        {
            int procResult;
            return WMS_SpWmsVerpackeEazyshipping(kPickliste, kBenutzer, kBestellung, dTimestamp, kWarenlager, cLieferscheinNr, nVerpackModus, cKommentar, teilmengenWePlatz, out nRet, out procResult);
        }

        /// <summary>
        /// Sets both outs to 0 and returns an empty list. cLieferscheinNr, cKommentar and the
        /// remaining inputs are not read.
        /// </summary>
        public List<WMS_SpWmsVerpackeEazyshippingReturnModel> WMS_SpWmsVerpackeEazyshipping(int? kPickliste, int? kBenutzer, int? kBestellung, DateTime? dTimestamp, int? kWarenlager, string cLieferscheinNr,int? nVerpackModus, string cKommentar, int? teilmengenWePlatz, out int? nRet, out int procResult)
        {
            nRet = 0;
            procResult = 0;
            return new List<WMS_SpWmsVerpackeEazyshippingReturnModel>();
        }

        /// <summary>
        /// Returns 0; none of the eleven arguments is used.
        /// </summary>
        public int WMS_SpWmsWareneingangKorrigieren(int? kBenutzer, int? kWarenlager, int? kArtikel, int? kWarenlagerPlatz, decimal? fMenge, string cCharge, DateTime? dMhd, int? kSessionId, int? kRmRetourPos, int? kLieferantenBestellungInput, int? kWarenLagerEingangLast)
        {
            return 0;
        }

        /// <summary>
        /// The table type is never read; a null or empty one still yields 0.
        /// </summary>
        public int Zahlungsabgleich_SpZahlungErstellen(IUserDefinedTableType type)
        {
            return 0;
        }
    }

	public partial class FakeJtlWawiDbContext : IJtlWawiDbContext
    {
        /// <summary>
        /// The DbFunction attribute gives the namespace and store-function name that EF6 translates
        /// to when this method sits inside a LINQ to Entities query. Called directly, as here, the
        /// body runs and the attribute has no effect.
        /// </summary>
        [DbFunction("JtlWawiDbContext", "ifUnsplitAmazonPositionen")]
        public IQueryable<Amazon_IfUnsplitAmazonPositionenReturnModel> Amazon_IfUnsplitAmazonPositionen(string externeAuftragsnummer,  int? kUser)
        {
            // AsQueryable over a fresh empty List gives an in-memory queryable, so any Where,
            // Select or join composed on it runs in memory and yields no rows.
            return new List<Amazon_IfUnsplitAmazonPositionenReturnModel>().AsQueryable();
        }
                
        /// <summary>
        /// The mapped name drops the method's Amazon_ prefix; when renaming the method, keep the
        /// string in the attribute unchanged.
        /// </summary>
        [DbFunction("JtlWawiDbContext", "ifUnsplitAuftragspositionen")]
        public IQueryable<Amazon_IfUnsplitAuftragspositionenReturnModel> Amazon_IfUnsplitAuftragspositionen(string externeAuftragsnummer)
        {
            return new List<Amazon_IfUnsplitAuftragspositionenReturnModel>().AsQueryable();
        }
                
        /// <summary>
        /// As with the Amazon functions, the Auftrag_ prefix appears only in the method name, not
        /// in the store-function name.
        /// </summary>
        [DbFunction("JtlWawiDbContext", "ifFindByPick")]
        public IQueryable<Auftrag_IfFindByPickReturnModel> Auftrag_IfFindByPick(int? kPicklistePosAuswahl)
        {
            return new List<Auftrag_IfFindByPickReturnModel>().AsQueryable();
        }
                
        [DbFunction("JtlWawiDbContext", "ifFindPositionenByPick")]
        public IQueryable<Auftrag_IfFindPositionenByPickReturnModel> Auftrag_IfFindPositionenByPick(int? kPicklistePosAuswahl)
        {
            return new List<Auftrag_IfFindPositionenByPickReturnModel>().AsQueryable();
        }
                
        /// <summary>
        /// Returns no rows for any date range, including one where dFrom is after dTill.
        /// </summary>
        [DbFunction("JtlWawiDbContext", "ifArtikelTageMitBestand")]
        public IQueryable<Beschaffung_IfArtikelTageMitBestandReturnModel> Beschaffung_IfArtikelTageMitBestand(DateTime? dFrom,  DateTime? dTill)
        {
            return new List<Beschaffung_IfArtikelTageMitBestandReturnModel>().AsQueryable();
        }
                
        /// <summary>
        /// kKategorienList is taken as a single string and never parsed, so every input gives an
        /// empty result.
        /// </summary>
        [DbFunction("JtlWawiDbContext", "ErweiterteArtikelSucheKategorien")]
        public IQueryable<ErweiterteArtikelSucheKategorienReturnModel> ErweiterteArtikelSucheKategorien(string kKategorienList)
        {
            return new List<ErweiterteArtikelSucheKategorienReturnModel>().AsQueryable();
        }
                
        /// <summary>
        /// kKundengruppe and kShop are long? here while IfGetNetPrice takes int? for the same
        /// names, so callers switching between the two need different argument types.
        /// </summary>
        [DbFunction("JtlWawiDbContext", "fctGetPreise")]
        public IQueryable<FctGetPreiseReturnModel> FctGetPreise(long? kKundengruppe,  string cLandIso,  long? kShop,  int? kArtikel)
        {
            return new List<FctGetPreiseReturnModel>().AsQueryable();
        }
                
        [DbFunction("JtlWawiDbContext", "ifArtikelAufLagerplatzGebinde")]
        public IQueryable<IfArtikelAufLagerplatzGebindeReturnModel> IfArtikelAufLagerplatzGebinde(int? kWarenLagerPlatz)
        {
            return new List<IfArtikelAufLagerplatzGebindeReturnModel>().AsQueryable();
        }
                
        /// <summary>
        /// Any price lookup through this method yields an empty sequence, so FirstOrDefault on it
        /// returns null.
        /// </summary>
        [DbFunction("JtlWawiDbContext", "ifGetNetPrice")]
        public IQueryable<IfGetNetPriceReturnModel> IfGetNetPrice(int? kArtikel,  int? kKunde,  int? kKundengruppe,  int? kShop,  int? fAnzahl)
        {
            return new List<IfGetNetPriceReturnModel>().AsQueryable();
        }
                
        [DbFunction("JtlWawiDbContext", "ifGetPlattformsForItem")]
        public IQueryable<IfGetPlattformsForItemReturnModel> IfGetPlattformsForItem(int? kArtikel)
        {
            return new List<IfGetPlattformsForItemReturnModel>().AsQueryable();
        }
                
        [DbFunction("JtlWawiDbContext", "ifGetShopText")]
        public IQueryable<IfGetShopTextReturnModel> IfGetShopText(int? kArtikel,  int? kShop)
        {
            return new List<IfGetShopTextReturnModel>().AsQueryable();
        }
                
        /// <summary>
        /// All cIso2 and kArtikel combinations, null included, produce no rows.
        /// </summary>
        [DbFunction("JtlWawiDbContext", "ifInventoryItems")]
        public IQueryable<IfInventoryItemsReturnModel> IfInventoryItems(string cIso2,  int? kArtikel)
        {
            return new List<IfInventoryItemsReturnModel>().AsQueryable();
        }
                
        [DbFunction("JtlWawiDbContext", "ifItemDescriptions")]
        public IQueryable<IfItemDescriptionsReturnModel> IfItemDescriptions(string cIso2,  int? kArtikel)
        {
            return new List<IfItemDescriptionsReturnModel>().AsQueryable();
        }
                
        /// <summary>
        /// IfKategoriebaum and IfKategoriebaumShop differ only in their key parameter; both return
        /// nothing.
        /// </summary>
        [DbFunction("JtlWawiDbContext", "ifKategoriebaum")]
        public IQueryable<IfKategoriebaumReturnModel> IfKategoriebaum(int? kKategorie)
        {
            return new List<IfKategoriebaumReturnModel>().AsQueryable();
        }
                
        [DbFunction("JtlWawiDbContext", "ifKategoriebaumShop")]
        public IQueryable<IfKategoriebaumShopReturnModel> IfKategoriebaumShop(int? kShop)
        {
            return new List<IfKategoriebaumShopReturnModel>().AsQueryable();
        }
                
        [DbFunction("JtlWawiDbContext", "ifSalesUnitDescriptions")]
        public IQueryable<IfSalesUnitDescriptionsReturnModel> IfSalesUnitDescriptions(string cIso2,  int? kEinheit)
        {
            return new List<IfSalesUnitDescriptionsReturnModel>().AsQueryable();
        }
                
        [DbFunction("JtlWawiDbContext", "ifStockAccounts")]
        public IQueryable<IfStockAccountsReturnModel> IfStockAccounts(string cIso2,  int? kArtikel)
        {
            return new List<IfStockAccountsReturnModel>().AsQueryable();
        }
                
        /// <summary>
        /// Returns zero rows even for a non-empty myString, so code that splits a list through this
        /// function gets no parts back.
        /// </summary>
        [DbFunction("JtlWawiDbContext", "SplitString")]
        public IQueryable<SplitStringReturnModel> SplitString(string myString,  string deliminator)
        {
            return new List<SplitStringReturnModel>().AsQueryable();
        }
                
        /// <summary>
        /// The DEPRECATED_ prefix exists only on the method and model names; the mapped
        /// store-function name carries no such prefix.
        /// </summary>
        [DbFunction("JtlWawiDbContext", "ifArtikelAttributEinsprachig")]
        public IQueryable<DEPRECATED_IfArtikelAttributEinsprachigReturnModel> DEPRECATED_IfArtikelAttributEinsprachig(int? kArtikel,  int? kShop)
        {
            return new List<DEPRECATED_IfArtikelAttributEinsprachigReturnModel>().AsQueryable();
        }
                
        [DbFunction("JtlWawiDbContext", "ifArtikelAttributMehrsprachig")]
        public IQueryable<DEPRECATED_IfArtikelAttributMehrsprachigReturnModel> DEPRECATED_IfArtikelAttributMehrsprachig(int? kArtikel,  int? kShop)
        {
            return new List<DEPRECATED_IfArtikelAttributMehrsprachigReturnModel>().AsQueryable();
        }
                
        [DbFunction("JtlWawiDbContext", "ifGetDefaultNetPrice")]
        public IQueryable<DEPRECATED_IfGetDefaultNetPriceReturnModel> DEPRECATED_IfGetDefaultNetPrice(int? kArtikel,  int? kKunde,  int? kKundengruppe,  int? kShop)
        {
            return new List<DEPRECATED_IfGetDefaultNetPriceReturnModel>().AsQueryable();
        }
                
        [DbFunction("JtlWawiDbContext", "ifKategorieAttributEinsprachig")]
        public IQueryable<DEPRECATED_IfKategorieAttributEinsprachigReturnModel> DEPRECATED_IfKategorieAttributEinsprachig(int? kKategorie,  int? kShop)
        {
            return new List<DEPRECATED_IfKategorieAttributEinsprachigReturnModel>().AsQueryable();
        }
                
        /// <summary>
        /// The only function here with a third int? parameter, nStandard; like the others, its
        /// arguments never change the empty result.
        /// </summary>
        [DbFunction("JtlWawiDbContext", "ifKategorieAttributMehrsprachig")]
        public IQueryable<DEPRECATED_IfKategorieAttributMehrsprachigReturnModel> DEPRECATED_IfKategorieAttributMehrsprachig(int? kKategorie,  int? kShop,  int? nStandard)
        {
            return new List<DEPRECATED_IfKategorieAttributMehrsprachigReturnModel>().AsQueryable();
        }
    }
}
