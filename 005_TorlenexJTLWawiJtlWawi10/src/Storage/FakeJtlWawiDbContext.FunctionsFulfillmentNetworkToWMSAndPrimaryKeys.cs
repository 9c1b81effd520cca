using System;
using System.Collections.Generic;
using System.Data.Entity;
using System.Linq;
using Torlenex.JTLWawi.JtlWawi1_0.Entities;

namespace Torlenex.JTLWawi.JtlWawi1_0.Storage
{
    /// <summary>
    /// Fake database context for unit tests
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCode("EF.Reverse.POCO.Generator", "2.18.1.0")]
    public partial class FakeJtlWawiDbContext : IJtlWawiDbContext, IDisposable
    {
        [DbFunction("JtlWawiDbContext", "ifAlleTagImMonat")]
        public IQueryable<Torlenex.JTLWawi.JtlWawi1_0.Entities.FulfillmentNetwork_IfAlleTagImMonatReturnModel> FulfillmentNetwork_IfAlleTagImMonat(int? month, int? year)
        {
            return (new System.Collections.Generic.List<Torlenex.JTLWawi.JtlWawi1_0.Entities.FulfillmentNetwork_IfAlleTagImMonatReturnModel>()).AsQueryable();
        }

        [DbFunction("JtlWawiDbContext", "ifGetBestand")]
        public IQueryable<Torlenex.JTLWawi.JtlWawi1_0.Entities.FulfillmentNetwork_IfGetBestandReturnModel> FulfillmentNetwork_IfGetBestand(int? kLieferant, int? kWarenlager, DateTime? von)
        {
            return (new System.Collections.Generic.List<Torlenex.JTLWawi.JtlWawi1_0.Entities.FulfillmentNetwork_IfGetBestandReturnModel>()).AsQueryable();
        }

        [DbFunction("JtlWawiDbContext", "ifPreisProLagerplatz")]
        public IQueryable<Torlenex.JTLWawi.JtlWawi1_0.Entities.FulfillmentNetwork_IfPreisProLagerplatzReturnModel> FulfillmentNetwork_IfPreisProLagerplatz(byte? preview, string cSessionId)
        {
            return (new System.Collections.Generic.List<Torlenex.JTLWawi.JtlWawi1_0.Entities.FulfillmentNetwork_IfPreisProLagerplatzReturnModel>()).AsQueryable();
        }

        [DbFunction("JtlWawiDbContext", "ifUploadProduct")]
        public IQueryable<Torlenex.JTLWawi.JtlWawi1_0.Entities.FulfillmentNetwork_IfUploadProductReturnModel> FulfillmentNetwork_IfUploadProduct(int? kArtikel)
        {
            return (new System.Collections.Generic.List<Torlenex.JTLWawi.JtlWawi1_0.Entities.FulfillmentNetwork_IfUploadProductReturnModel>()).AsQueryable();
        }

        [DbFunction("JtlWawiDbContext", "ifUploadProductStueck")]
        public IQueryable<Torlenex.JTLWawi.JtlWawi1_0.Entities.FulfillmentNetwork_IfUploadProductStueckReturnModel> FulfillmentNetwork_IfUploadProductStueck(int? kStueckliste)
        {
            return (new System.Collections.Generic.List<Torlenex.JTLWawi.JtlWawi1_0.Entities.FulfillmentNetwork_IfUploadProductStueckReturnModel>()).AsQueryable();
        }

        [DbFunction("JtlWawiDbContext", "ifGetLagerplaetze")]
        public IQueryable<Torlenex.JTLWawi.JtlWawi1_0.Entities.Lagerbewertung_IfGetLagerplaetzeReturnModel> Lagerbewertung_IfGetLagerplaetze(int? kWarenlager)
        {
            return (new System.Collections.Generic.List<Torlenex.JTLWawi.JtlWawi1_0.Entities.Lagerbewertung_IfGetLagerplaetzeReturnModel>()).AsQueryable();
        }

        [DbFunction("JtlWawiDbContext", "ifGetConfigurationItemPrice")]
        public IQueryable<Torlenex.JTLWawi.JtlWawi1_0.Entities.Pos_IfGetConfigurationItemPriceReturnModel> Pos_IfGetConfigurationItemPrice(int? kShop)
        {
            return (new System.Collections.Generic.List<Torlenex.JTLWawi.JtlWawi1_0.Entities.Pos_IfGetConfigurationItemPriceReturnModel>()).AsQueryable();
        }

        [DbFunction("JtlWawiDbContext", "ifGetInitResponseData")]
        public IQueryable<Torlenex.JTLWawi.JtlWawi1_0.Entities.Pos_IfGetInitResponseDataReturnModel> Pos_IfGetInitResponseData(long? dLastModifiedProduct, long? dLastModifiedCategory, long? dLastModifiedCustomer, long? dLastModifiedCustomerGroup, long? dLastModifiedCompositeProduct, long? dLastModifiedConfigurationGroup, long? dLastModifiedConfigurationItem, long? dLastModifiedDeletedEntities, int? kShop)
        {
            return (new System.Collections.Generic.List<Torlenex.JTLWawi.JtlWawi1_0.Entities.Pos_IfGetInitResponseDataReturnModel>()).AsQueryable();
        }

        [DbFunction("JtlWawiDbContext", "ifGetProductPriceDetail")]
        public IQueryable<Torlenex.JTLWawi.JtlWawi1_0.Entities.Pos_IfGetProductPriceDetailReturnModel> Pos_IfGetProductPriceDetail(int? kShop)
        {
            return (new System.Collections.Generic.List<Torlenex.JTLWawi.JtlWawi1_0.Entities.Pos_IfGetProductPriceDetailReturnModel>()).AsQueryable();
        }

        [DbFunction("JtlWawiDbContext", "ifKategoriebaum")]
        public IQueryable<Torlenex.JTLWawi.JtlWawi1_0.Entities.Pos_IfKategoriebaumReturnModel> Pos_IfKategoriebaum(int? kShop)
        {
            return (new System.Collections.Generic.List<Torlenex.JTLWawi.JtlWawi1_0.Entities.Pos_IfKategoriebaumReturnModel>()).AsQueryable();
        }

        [DbFunction("JtlWawiDbContext", "ifGetRabatt")]
        public IQueryable<Torlenex.JTLWawi.JtlWawi1_0.Entities.Preisliste_IfGetRabattReturnModel> Preisliste_IfGetRabatt(int? kKundengruppe, int? kShop)
        {
            return (new System.Collections.Generic.List<Torlenex.JTLWawi.JtlWawi1_0.Entities.Preisliste_IfGetRabattReturnModel>()).AsQueryable();
        }

        [DbFunction("JtlWawiDbContext", "ifPreisliste")]
        public IQueryable<Torlenex.JTLWawi.JtlWawi1_0.Entities.Preisliste_IfPreislisteReturnModel> Preisliste_IfPreisliste(int? steuerzone, int? kundengruppe, int? kSprache, int? kShop)
        {
            return (new System.Collections.Generic.List<Torlenex.JTLWawi.JtlWawi1_0.Entities.Preisliste_IfPreislisteReturnModel>()).AsQueryable();
        }

        [DbFunction("JtlWawiDbContext", "ifStaffelPreise")]
        public IQueryable<Torlenex.JTLWawi.JtlWawi1_0.Entities.Preisliste_IfStaffelPreiseReturnModel> Preisliste_IfStaffelPreise(int? kArtikel, int? kShop, int? kKundengruppe)
        {
            return (new System.Collections.Generic.List<Torlenex.JTLWawi.JtlWawi1_0.Entities.Preisliste_IfStaffelPreiseReturnModel>()).AsQueryable();
        }

        [DbFunction("JtlWawiDbContext", "ifItemDescription")]
        public IQueryable<Torlenex.JTLWawi.JtlWawi1_0.Entities.Report_IfItemDescriptionReturnModel> Report_IfItemDescription(int? kArtikel, int? kSprache, int? kPlattform, int? kShop)
        {
            return (new System.Collections.Generic.List<Torlenex.JTLWawi.JtlWawi1_0.Entities.Report_IfItemDescriptionReturnModel>()).AsQueryable();
        }

        [DbFunction("JtlWawiDbContext", "ifPriceList")]
        public IQueryable<Torlenex.JTLWawi.JtlWawi1_0.Entities.Report_IfPriceListReturnModel> Report_IfPriceList(int? taxZoneId, int? customergroupId, int? languageId, int? shopId)
        {
            return (new System.Collections.Generic.List<Torlenex.JTLWawi.JtlWawi1_0.Entities.Report_IfPriceListReturnModel>()).AsQueryable();
        }

        [DbFunction("JtlWawiDbContext", "ifSplitbestellung")]
        public IQueryable<Torlenex.JTLWawi.JtlWawi1_0.Entities.Report_IfSplitbestellungReturnModel> Report_IfSplitbestellung(int? kBestellung)
        {
            return (new System.Collections.Generic.List<Torlenex.JTLWawi.JtlWawi1_0.Entities.Report_IfSplitbestellungReturnModel>()).AsQueryable();
        }

        [DbFunction("JtlWawiDbContext", "ifGetAuftraegeFuerRetouren")]
        public IQueryable<Torlenex.JTLWawi.JtlWawi1_0.Entities.RM_IfGetAuftraegeFuerRetourenReturnModel> RM_IfGetAuftraegeFuerRetouren(string cSuche, string cArtikel, string cKunde)
        {
            return (new System.Collections.Generic.List<Torlenex.JTLWawi.JtlWawi1_0.Entities.RM_IfGetAuftraegeFuerRetourenReturnModel>()).AsQueryable();
        }

        [DbFunction("JtlWawiDbContext", "lvAngebotspositionen")]
        public IQueryable<Torlenex.JTLWawi.JtlWawi1_0.Entities.Verkauf_LvAngebotspositionenReturnModel> Verkauf_LvAngebotspositionen(int? kBestellung)
        {
            return (new System.Collections.Generic.List<Torlenex.JTLWawi.JtlWawi1_0.Entities.Verkauf_LvAngebotspositionenReturnModel>()).AsQueryable();
        }

        [DbFunction("JtlWawiDbContext", "lvRechnungskorrekturpositionen")]
        public IQueryable<Torlenex.JTLWawi.JtlWawi1_0.Entities.Verkauf_LvRechnungskorrekturpositionenReturnModel> Verkauf_LvRechnungskorrekturpositionen(int? kGutschrift)
        {
            return (new System.Collections.Generic.List<Torlenex.JTLWawi.JtlWawi1_0.Entities.Verkauf_LvRechnungskorrekturpositionenReturnModel>()).AsQueryable();
        }

        [DbFunction("JtlWawiDbContext", "lvRechnungspositionen")]
        public IQueryable<Torlenex.JTLWawi.JtlWawi1_0.Entities.Verkauf_LvRechnungspositionenReturnModel> Verkauf_LvRechnungspositionen(int? kRechnung)
        {
            return (new System.Collections.Generic.List<Torlenex.JTLWawi.JtlWawi1_0.Entities.Verkauf_LvRechnungspositionenReturnModel>()).AsQueryable();
        }

        [DbFunction("JtlWawiDbContext", "lvWiederkehrenderAuftragPositionen")]
        public IQueryable<Torlenex.JTLWawi.JtlWawi1_0.Entities.Verkauf_LvWiederkehrenderAuftragPositionenReturnModel> Verkauf_LvWiederkehrenderAuftragPositionen(int? kIntervall)
        {
            return (new System.Collections.Generic.List<Torlenex.JTLWawi.JtlWawi1_0.Entities.Verkauf_LvWiederkehrenderAuftragPositionenReturnModel>()).AsQueryable();
        }

        [DbFunction("JtlWawiDbContext", "GetArticleChanges")]
        public IQueryable<Torlenex.JTLWawi.JtlWawi1_0.Entities.Torlenex_GetArticleChangesReturnModel> Torlenex_GetArticleChanges(int? nAktion, int? kKunde, int? kKundengruppe, int? kShop, int? fAnzahl)
        {
            return (new System.Collections.Generic.List<Torlenex.JTLWawi.JtlWawi1_0.Entities.Torlenex_GetArticleChangesReturnModel>()).AsQueryable();
        }

        [DbFunction("JtlWawiDbContext", "ifNachschubListeNeueApp")]
        public IQueryable<Torlenex.JTLWawi.JtlWawi1_0.Entities.WMS_IfNachschubListeNeueAppReturnModel> WMS_IfNachschubListeNeueApp(int? kWarenLager)
        {
            return (new System.Collections.Generic.List<Torlenex.JTLWawi.JtlWawi1_0.Entities.WMS_IfNachschubListeNeueAppReturnModel>()).AsQueryable();
        }

        public int GetAndUpdatePk(string tabName)
        {
            return _random.Next(0, Int32.MaxValue);
        }

        public int GetAndUpdatePk(Type type)
        {
            return _random.Next(0, Int32.MaxValue);
        }

        public int GetAndUpdatePk<T>()
        {
            return _random.Next(0, Int32.MaxValue);
        }

        public void ProcessSqlStatements(params string[] sqlBatchFiles)
        {
            return;
        }
    }
}
