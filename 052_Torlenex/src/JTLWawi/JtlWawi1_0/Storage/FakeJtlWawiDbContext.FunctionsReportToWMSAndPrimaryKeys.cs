using System.CodeDom.Compiler;
using System.Collections.Generic;
using System.Data.Entity;
using System.Linq;
using Torlenex.JTLWawi.JtlWawi1_0.Entities;

namespace Torlenex.JTLWawi.JtlWawi1_0.Storage {
    [GeneratedCode("EF.Reverse.POCO.Generator", "2.18.1.0")]
    public partial class FakeJtlWawiDbContext: IJtlWawiDbContext, System.IDisposable {
        private readonly System.Random _random;

        [DbFunction("JtlWawiDbContext", "ifPriceList")]
        public IQueryable<Report_IfPriceListReturnModel> Report_IfPriceList(int? taxZoneId, int? customergroupId, int? languageId, int? shopId) {
            return new List<Report_IfPriceListReturnModel>().AsQueryable();
        }

        [DbFunction("JtlWawiDbContext", "ifGetAuftraegeFuerRetouren")]
        public IQueryable<RM_IfGetAuftraegeFuerRetourenReturnModel> RM_IfGetAuftraegeFuerRetouren(string cSuche, string cArtikel, string cKunde) {
            return new List<RM_IfGetAuftraegeFuerRetourenReturnModel>().AsQueryable();
        }

        [DbFunction("JtlWawiDbContext", "ifGetOfferPrices")]
        public IQueryable<SCX_IfGetOfferPricesReturnModel> SCX_IfGetOfferPrices(int? productId, int? shopId) {
            return new List<SCX_IfGetOfferPricesReturnModel>().AsQueryable();
        }

        [DbFunction("JtlWawiDbContext", "ifZusammenfassenAlleAuftraegeMitFehlercodes")]
        public IQueryable<Verkauf_IfZusammenfassenAlleAuftraegeMitFehlercodesReturnModel> Verkauf_IfZusammenfassenAlleAuftraegeMitFehlercodes(int? kAuftrag, bool? unterschiedlichePlattformenIgnorieren, bool? ausgelieferteIgnorieren) {
            return new List<Verkauf_IfZusammenfassenAlleAuftraegeMitFehlercodesReturnModel>().AsQueryable();
        }

        [DbFunction("JtlWawiDbContext", "lvAngebotspositionen")]
        public IQueryable<Verkauf_LvAngebotspositionenReturnModel> Verkauf_LvAngebotspositionen(int? kBestellung) {
            return new List<Verkauf_LvAngebotspositionenReturnModel>().AsQueryable();
        }

        [DbFunction("JtlWawiDbContext", "lvRechnungskorrekturpositionen")]
        public IQueryable<Verkauf_LvRechnungskorrekturpositionenReturnModel> Verkauf_LvRechnungskorrekturpositionen(int? kGutschrift) {
            return new List<Verkauf_LvRechnungskorrekturpositionenReturnModel>().AsQueryable();
        }

        [DbFunction("JtlWawiDbContext", "lvRechnungspositionen")]
        public IQueryable<Verkauf_LvRechnungspositionenReturnModel> Verkauf_LvRechnungspositionen(int? kRechnung) {
            return new List<Verkauf_LvRechnungspositionenReturnModel>().AsQueryable();
        }

        [DbFunction("JtlWawiDbContext", "GetArticleChanges")]
        public IQueryable<Torlenex_GetArticleChangesReturnModel> Torlenex_GetArticleChanges(int? nAktion, int? kKunde, int? kKundengruppe, int? kShop, int? fAnzahl) {
            return new List<Torlenex_GetArticleChangesReturnModel>().AsQueryable();
        }

        [DbFunction("JtlWawiDbContext", "ifNachschubListe")]
        public IQueryable<WMS_IfNachschubListeReturnModel> WMS_IfNachschubListe(int? kWarenLager) {
            return new List<WMS_IfNachschubListeReturnModel>().AsQueryable();
        }

        [DbFunction("JtlWawiDbContext", "ifNachschubListeNeueApp")]
        public IQueryable<WMS_IfNachschubListeNeueAppReturnModel> WMS_IfNachschubListeNeueApp(int? kWarenLager) {
            return new List<WMS_IfNachschubListeNeueAppReturnModel>().AsQueryable();
        }

        [DbFunction("JtlWawiDbContext", "ifPicklistePick")]
        public IQueryable<WMS_IfPicklistePickReturnModel> WMS_IfPicklistePick(int? kPicklistePosAuswahl) {
            return new List<WMS_IfPicklistePickReturnModel>().AsQueryable();
        }

        [DbFunction("JtlWawiDbContext", "ifPickposToBox")]
        public IQueryable<WMS_IfPickposToBoxReturnModel> WMS_IfPickposToBox(int? nWarenlager, int? kPickliste) {
            return new List<WMS_IfPickposToBoxReturnModel>().AsQueryable();
        }

        [DbFunction("JtlWawiDbContext", "lvArtikelMobile")]
        public IQueryable<WMS_LvArtikelMobileReturnModel> WMS_LvArtikelMobile(string cIso) {
            return new List<WMS_LvArtikelMobileReturnModel>().AsQueryable();
        }

        public int GetAndUpdatePk(string tabName) {
            return _random.Next(0, int.MaxValue);
        }

        public int GetAndUpdatePk(System.Type type) {
            return _random.Next(0, int.MaxValue);
        }

        public int GetAndUpdatePk<T>() {
            return _random.Next(0, int.MaxValue);
        }

        public void ProcessSqlStatements(params string[] sqlBatchFiles) {}
    }
}
