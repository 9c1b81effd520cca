/*
 * Exposes a large set of entity types as Entity Framework 6 DbSet properties on one DbContext,
 * which also implements IJtlWawiDbContext. All sets in a context instance share that instance's
 * connection and change tracker. Entities added, changed or removed through different sets are
 * therefore tracked together until SaveChanges is called. The using aliases bind every entity name
 * used by the properties to the Entities namespace, ahead of any same-named type in the other
 * imported namespaces. Besides the sets, the class holds a static logger shared by all instances
 * and a per-instance DbTransaction reference.
 */
using System.Data.Common;
using System.Data.Entity;
using System.Data.Entity.Infrastructure;
using System.Data.SqlClient;
using System.Data.Entity.Core.Objects;
using System.Data.Entity.Infrastructure.Interception;
using Catel.Caching;
using Common.Logging;
using Torlenex.JTLWawi.JtlWawi1_0.Entities;
using Abgleich_NaechsterZulaufLagerartikelView = Torlenex.JTLWawi.JtlWawi1_0.Entities.Abgleich_NaechsterZulaufLagerartikelView;
using Abgleich_OffeneBestellpositionenView = Torlenex.JTLWawi.JtlWawi1_0.Entities.Abgleich_OffeneBestellpositionenView;
using Abgleich_ZulaufLagerartikelView = Torlenex.JTLWawi.JtlWawi1_0.Entities.Abgleich_ZulaufLagerartikelView;
using Address = Torlenex.JTLWawi.JtlWawi1_0.Entities.Address;
using AdressExportFelder = Torlenex.JTLWawi.JtlWawi1_0.Entities.AdressExportFelder;
using AdressExportFelderErweitert = Torlenex.JTLWawi.JtlWawi1_0.Entities.AdressExportFelderErweitert;
using AdressExportVorlage = Torlenex.JTLWawi.JtlWawi1_0.Entities.AdressExportVorlage;
using Amazon_AbgleichBerichtDownloadQueueView = Torlenex.JTLWawi.JtlWawi1_0.Entities.Amazon_AbgleichBerichtDownloadQueueView;
using Amazon_AbgleichBerichtsanfrageMarktplatzView = Torlenex.JTLWawi.JtlWawi1_0.Entities.Amazon_AbgleichBerichtsanfrageMarktplatzView;
using Amazon_AbgleichBerichtsanfrageView = Torlenex.JTLWawi.JtlWawi1_0.Entities.Amazon_AbgleichBerichtsanfrageView;
using Amazon_AbgleichBestandHistory = Torlenex.JTLWawi.JtlWawi1_0.Entities.Amazon_AbgleichBestandHistory;
using Amazon_AbgleichBestandLoggingView = Torlenex.JTLWawi.JtlWawi1_0.Entities.Amazon_AbgleichBestandLoggingView;
using Amazon_AbgleichBestandView = Torlenex.JTLWawi.JtlWawi1_0.Entities.Amazon_AbgleichBestandView;
using Amazon_AbgleichEventQueue = Torlenex.JTLWawi.JtlWawi1_0.Entities.Amazon_AbgleichEventQueue;
using Amazon_AmazonabgleichLogsitzung = Torlenex.JTLWawi.JtlWawi1_0.Entities.Amazon_AmazonabgleichLogsitzung;
using Amazon_AmazonAngebotFehler = Torlenex.JTLWawi.JtlWawi1_0.Entities.Amazon_AmazonAngebotFehler;
using Amazon_AmazonbestellpositionVcsZuordnung = Torlenex.JTLWawi.JtlWawi1_0.Entities.Amazon_AmazonbestellpositionVcsZuordnung;
using Amazon_BerichtDownloadQueue = Torlenex.JTLWawi.JtlWawi1_0.Entities.Amazon_BerichtDownloadQueue;
using Amazon_Berichtsanfrage = Torlenex.JTLWawi.JtlWawi1_0.Entities.Amazon_Berichtsanfrage;
using Amazon_BerichtsanfrageMarktplatz = Torlenex.JTLWawi.JtlWawi1_0.Entities.Amazon_BerichtsanfrageMarktplatz;
using Amazon_BestelldatumLand = Torlenex.JTLWawi.JtlWawi1_0.Entities.Amazon_BestelldatumLand;
using Amazon_FbaBestandView = Torlenex.JTLWawi.JtlWawi1_0.Entities.Amazon_FbaBestandView;
using Amazon_IduUploadQueue = Torlenex.JTLWawi.JtlWawi1_0.Entities.Amazon_IduUploadQueue;
using Amazon_IduUploadView = Torlenex.JTLWawi.JtlWawi1_0.Entities.Amazon_IduUploadView;
using Amazon_RetourenpositionView = Torlenex.JTLWawi.JtlWawi1_0.Entities.Amazon_RetourenpositionView;
using Amazon_RetourenView = Torlenex.JTLWawi.JtlWawi1_0.Entities.Amazon_RetourenView;
using Amazon_RetourPosGutschriftMapping = Torlenex.JTLWawi.JtlWawi1_0.Entities.Amazon_RetourPosGutschriftMapping;
using Amazon_SettlementPosKostentypen = Torlenex.JTLWawi.JtlWawi1_0.Entities.Amazon_SettlementPosKostentypen;
using Amazon_SfpVersand = Torlenex.JTLWawi.JtlWawi1_0.Entities.Amazon_SfpVersand;
using Amazon_UmlagerungVersandView = Torlenex.JTLWawi.JtlWawi1_0.Entities.Amazon_UmlagerungVersandView;
using Amazon_Vc = Torlenex.JTLWawi.JtlWawi1_0.Entities.Amazon_Vc;
using Amazon_VcsBestelldatumLandView = Torlenex.JTLWawi.JtlWawi1_0.Entities.Amazon_VcsBestelldatumLandView;
using Amazon_VcsHistory = Torlenex.JTLWawi.JtlWawi1_0.Entities.Amazon_VcsHistory;
using Amazon_VcsLite = Torlenex.JTLWawi.JtlWawi1_0.Entities.Amazon_VcsLite;
using Amazon_VcsLiteGutschriftErneuterUploadView = Torlenex.JTLWawi.JtlWawi1_0.Entities.Amazon_VcsLiteGutschriftErneuterUploadView;
using Amazon_VcsLiteGutschriftInvoiceByAmazonOffenerBelegView = Torlenex.JTLWawi.JtlWawi1_0.Entities.Amazon_VcsLiteGutschriftInvoiceByAmazonOffenerBelegView;
using Amazon_VcsLiteGutschriftOffenerBelegView = Torlenex.JTLWawi.JtlWawi1_0.Entities.Amazon_VcsLiteGutschriftOffenerBelegView;
using Amazon_VcsLiteGutschriftView = Torlenex.JTLWawi.JtlWawi1_0.Entities.Amazon_VcsLiteGutschriftView;
using Amazon_VcsLiteHistory = Torlenex.JTLWawi.JtlWawi1_0.Entities.Amazon_VcsLiteHistory;
using Amazon_VcsLiteRechnungErneuterUploadView = Torlenex.JTLWawi.JtlWawi1_0.Entities.Amazon_VcsLiteRechnungErneuterUploadView;
using Amazon_VcsLiteRechnungInvoiceByAmazonOffenerBelegView = Torlenex.JTLWawi.JtlWawi1_0.Entities.Amazon_VcsLiteRechnungInvoiceByAmazonOffenerBelegView;
using Amazon_VcsLiteRechnungOffenerBelegView = Torlenex.JTLWawi.JtlWawi1_0.Entities.Amazon_VcsLiteRechnungOffenerBelegView;
using Amazon_VcsLiteRechnungView = Torlenex.JTLWawi.JtlWawi1_0.Entities.Amazon_VcsLiteRechnungView;
using Amazon_VcsLiteUploadQueue = Torlenex.JTLWawi.JtlWawi1_0.Entities.Amazon_VcsLiteUploadQueue;
using Amazon_VcsLiteUploadView = Torlenex.JTLWawi.JtlWawi1_0.Entities.Amazon_VcsLiteUploadView;
using Amazon_VcsRechnungsherkunft = Torlenex.JTLWawi.JtlWawi1_0.Entities.Amazon_VcsRechnungsherkunft;
using Amazon_VcsRechnungskorrekturherkunft = Torlenex.JTLWawi.JtlWawi1_0.Entities.Amazon_VcsRechnungskorrekturherkunft;
using Amazon_VcsSelfInvoice = Torlenex.JTLWawi.JtlWawi1_0.Entities.Amazon_VcsSelfInvoice;
using Amazon_VcsSelfInvoiceHistory = Torlenex.JTLWawi.JtlWawi1_0.Entities.Amazon_VcsSelfInvoiceHistory;
using Amazon_VcsSelfInvoiceLogeintrag = Torlenex.JTLWawi.JtlWawi1_0.Entities.Amazon_VcsSelfInvoiceLogeintrag;
using Amazon_VcsSelfInvoicePosMapping = Torlenex.JTLWawi.JtlWawi1_0.Entities.Amazon_VcsSelfInvoicePosMapping;
using Amazon_VcsUploadData = Torlenex.JTLWawi.JtlWawi1_0.Entities.Amazon_VcsUploadData;
using Amazon_VcsUploadDataQueue = Torlenex.JTLWawi.JtlWawi1_0.Entities.Amazon_VcsUploadDataQueue;
using Amazon_VerkaufskanalBerichtsanfrageMarktplatzView = Torlenex.JTLWawi.JtlWawi1_0.Entities.Amazon_VerkaufskanalBerichtsanfrageMarktplatzView;
using Amazon_WarenlagerMarktplatzMappingView = Torlenex.JTLWawi.JtlWawi1_0.Entities.Amazon_WarenlagerMarktplatzMappingView;
using AmazonShippingDruckereinstellungen = Torlenex.JTLWawi.JtlWawi1_0.Entities.AmazonShippingDruckereinstellungen;
using AmazonVersandschnittstellenkonfiguration = Torlenex.JTLWawi.JtlWawi1_0.Entities.AmazonVersandschnittstellenkonfiguration;
using AmeiseStandardArtikelView = Torlenex.JTLWawi.JtlWawi1_0.Entities.AmeiseStandardArtikelView;
using AnfangsNr = Torlenex.JTLWawi.JtlWawi1_0.Entities.AnfangsNr;
using Angebotnr = Torlenex.JTLWawi.JtlWawi1_0.Entities.Angebotnr;
using Artikel_ArtikelAsin = Torlenex.JTLWawi.JtlWawi1_0.Entities.Artikel_ArtikelAsin;
using Artikel_ArtikelDimension = Torlenex.JTLWawi.JtlWawi1_0.Entities.Artikel_ArtikelDimension;
using Artikel_Artikelkosten = Torlenex.JTLWawi.JtlWawi1_0.Entities.Artikel_Artikelkosten;
using Artikel_ArtikelMehrzweckGutschein = Torlenex.JTLWawi.JtlWawi1_0.Entities.Artikel_ArtikelMehrzweckGutschein;
using Artikel_ArtikelMindestLagerbestandProLager = Torlenex.JTLWawi.JtlWawi1_0.Entities.Artikel_ArtikelMindestLagerbestandProLager;
using Artikel_ArtikelStateNotification = Torlenex.JTLWawi.JtlWawi1_0.Entities.Artikel_ArtikelStateNotification;
using Artikel_ArtikelTeilmengen = Torlenex.JTLWawi.JtlWawi1_0.Entities.Artikel_ArtikelTeilmengen;
using Artikel_ArtikelType = Torlenex.JTLWawi.JtlWawi1_0.Entities.Artikel_ArtikelType;
using Artikel_GutscheinView = Torlenex.JTLWawi.JtlWawi1_0.Entities.Artikel_GutscheinView;
using ArticleSpecialPrice = Torlenex.JTLWawi.JtlWawi1_0.Entities.ArticleSpecialPrice;
using ArtikelAbnahme = Torlenex.JTLWawi.JtlWawi1_0.Entities.ArtikelAbnahme;
using ArtikelAttributSprachePlattformView = Torlenex.JTLWawi.JtlWawi1_0.Entities.ArtikelAttributSprachePlattformView;
using Artikeldownload = Torlenex.JTLWawi.JtlWawi1_0.Entities.Artikeldownload;
using ArtikelEpid = Torlenex.JTLWawi.JtlWawi1_0.Entities.ArtikelEpid;
using ArtikelHistory = Torlenex.JTLWawi.JtlWawi1_0.Entities.ArtikelHistory;
using ArtikelHistoryView = Torlenex.JTLWawi.JtlWawi1_0.Entities.ArtikelHistoryView;
using Artikelkonfiggruppe = Torlenex.JTLWawi.JtlWawi1_0.Entities.Artikelkonfiggruppe;
using ArtikelLagerOrt = Torlenex.JTLWawi.JtlWawi1_0.Entities.ArtikelLagerOrt;
using ArtikelMerkmalWertKombinationView = Torlenex.JTLWawi.JtlWawi1_0.Entities.ArtikelMerkmalWertKombinationView;
using ArtikelRankingGlobal = Torlenex.JTLWawi.JtlWawi1_0.Entities.ArtikelRankingGlobal;
using ArtikelRankingZeitraum = Torlenex.JTLWawi.JtlWawi1_0.Entities.ArtikelRankingZeitraum;
using ArtikelSichtbarkeit = Torlenex.JTLWawi.JtlWawi1_0.Entities.ArtikelSichtbarkeit;
using ArtikelSpeicher = Torlenex.JTLWawi.JtlWawi1_0.Entities.ArtikelSpeicher;
using ArtikelSperre = Torlenex.JTLWawi.JtlWawi1_0.Entities.ArtikelSperre;
using ArtikelUpload = Torlenex.JTLWawi.JtlWawi1_0.Entities.ArtikelUpload;
using ArtikelUploadSprache = Torlenex.JTLWawi.JtlWawi1_0.Entities.ArtikelUploadSprache;
using ArtikelVerwaltung_ArtikellisteMitLagerbestaendenView = Torlenex.JTLWawi.JtlWawi1_0.Entities.ArtikelVerwaltung_ArtikellisteMitLagerbestaendenView;
using ArtikelVerwaltung_ArtikellisteView = Torlenex.JTLWawi.JtlWawi1_0.Entities.ArtikelVerwaltung_ArtikellisteView;
using ArtikelVerwaltung_ArtikelStuecklistenKomponentenView = Torlenex.JTLWawi.JtlWawi1_0.Entities.ArtikelVerwaltung_ArtikelStuecklistenKomponentenView;
using ArtikelVerwaltung_EbayVorlagenView = Torlenex.JTLWawi.JtlWawi1_0.Entities.ArtikelVerwaltung_EbayVorlagenView;
using ArtikelZustandMitStandardZustandView = Torlenex.JTLWawi.JtlWawi1_0.Entities.ArtikelZustandMitStandardZustandView;
using Attribut = Torlenex.JTLWawi.JtlWawi1_0.Entities.Attribut;
using AttributLanguage = Torlenex.JTLWawi.JtlWawi1_0.Entities.AttributLanguage;
using AttributShop = Torlenex.JTLWawi.JtlWawi1_0.Entities.AttributShop;
using AttributWarengruppe = Torlenex.JTLWawi.JtlWawi1_0.Entities.AttributWarengruppe;
using Auftrag_ProzentGeliefertView = Torlenex.JTLWawi.JtlWawi1_0.Entities.Auftrag_ProzentGeliefertView;
using Auslieferung_BestandView = Torlenex.JTLWawi.JtlWawi1_0.Entities.Auslieferung_BestandView;
using Auslieferung_BestellPosView = Torlenex.JTLWawi.JtlWawi1_0.Entities.Auslieferung_BestellPosView;
using Auslieferung_BestellungView = Torlenex.JTLWawi.JtlWawi1_0.Entities.Auslieferung_BestellungView;
using Auslieferung_LagerartikelView = Torlenex.JTLWawi.JtlWawi1_0.Entities.Auslieferung_LagerartikelView;
using Auslieferung_LieferscheinPosDetailView = Torlenex.JTLWawi.JtlWawi1_0.Entities.Auslieferung_LieferscheinPosDetailView;
using Auslieferung_LieferscheinPosView = Torlenex.JTLWawi.JtlWawi1_0.Entities.Auslieferung_LieferscheinPosView;
using Auslieferung_LieferscheinView = Torlenex.JTLWawi.JtlWawi1_0.Entities.Auslieferung_LieferscheinView;
using Auslieferung_WarenlagerEingangView = Torlenex.JTLWawi.JtlWawi1_0.Entities.Auslieferung_WarenlagerEingangView;
using B2BNetzwerk_MappedProductKeysView = Torlenex.JTLWawi.JtlWawi1_0.Entities.B2BNetzwerk_MappedProductKeysView;
using B2BNetzwerk_ProductAttrAndValuesView = Torlenex.JTLWawi.JtlWawi1_0.Entities.B2BNetzwerk_ProductAttrAndValuesView;
using B2BNetzwerk_ProductView = Torlenex.JTLWawi.JtlWawi1_0.Entities.B2BNetzwerk_ProductView;
using B2BProduct = Torlenex.JTLWawi.JtlWawi1_0.Entities.B2BProduct;
using Backup = Torlenex.JTLWawi.JtlWawi1_0.Entities.Backup;
using Bedarfsgrundlage = Torlenex.JTLWawi.JtlWawi1_0.Entities.Bedarfsgrundlage;
using BedarfsgrundlagePosition = Torlenex.JTLWawi.JtlWawi1_0.Entities.BedarfsgrundlagePosition;
using Bemerkungen = Torlenex.JTLWawi.JtlWawi1_0.Entities.Bemerkungen;
using Benutzer = Torlenex.JTLWawi.JtlWawi1_0.Entities.Benutzer;
using BenutzerAktiv = Torlenex.JTLWawi.JtlWawi1_0.Entities.BenutzerAktiv;
using BenutzerFeature = Torlenex.JTLWawi.JtlWawi1_0.Entities.BenutzerFeature;
using BenutzerFirma = Torlenex.JTLWawi.JtlWawi1_0.Entities.BenutzerFirma;
using BenutzerLog = Torlenex.JTLWawi.JtlWawi1_0.Entities.BenutzerLog;
using BenutzerLogin = Torlenex.JTLWawi.JtlWawi1_0.Entities.BenutzerLogin;
using Benutzerrechte = Torlenex.JTLWawi.JtlWawi1_0.Entities.Benutzerrechte;
using BenutzerSearchFilter = Torlenex.JTLWawi.JtlWawi1_0.Entities.BenutzerSearchFilter;
using BenutzerSuchfilter = Torlenex.JTLWawi.JtlWawi1_0.Entities.BenutzerSuchfilter;
using Beschaffung_BestellvorschlagVorlage = Torlenex.JTLWawi.JtlWawi1_0.Entities.Beschaffung_BestellvorschlagVorlage;
using Beschaffung_BestellvorschlagVorlageStandardZielbereich = Torlenex.JTLWawi.JtlWawi1_0.Entities.Beschaffung_BestellvorschlagVorlageStandardZielbereich;
using Beschaffung_ItemStockDemand = Torlenex.JTLWawi.JtlWawi1_0.Entities.Beschaffung_ItemStockDemand;
using Beschaffung_ItemStockDemandStatusTransition = Torlenex.JTLWawi.JtlWawi1_0.Entities.Beschaffung_ItemStockDemandStatusTransition;
using Beschaffung_UmlagerungVersandartenMapping = Torlenex.JTLWawi.JtlWawi1_0.Entities.Beschaffung_UmlagerungVersandartenMapping;
using Bestand_AufEinkaufslisteView = Torlenex.JTLWawi.JtlWawi1_0.Entities.Bestand_AufEinkaufslisteView;
using Bestand_BestandBestandsartikelProLagerView = Torlenex.JTLWawi.JtlWawi1_0.Entities.Bestand_BestandBestandsartikelProLagerView;
using Bestand_BestandBestandsartikelView = Torlenex.JTLWawi.JtlWawi1_0.Entities.Bestand_BestandBestandsartikelView;
using Bestand_BestandEinfacheVariationView = Torlenex.JTLWawi.JtlWawi1_0.Entities.Bestand_BestandEinfacheVariationView;
using Bestand_BestandLieferantenView = Torlenex.JTLWawi.JtlWawi1_0.Entities.Bestand_BestandLieferantenView;
using Bestand_BestandsartikelView = Torlenex.JTLWawi.JtlWawi1_0.Entities.Bestand_BestandsartikelView;
using Bestand_BestandStuecklisteView = Torlenex.JTLWawi.JtlWawi1_0.Entities.Bestand_BestandStuecklisteView;
using Bestand_BestandVarkombivaterView = Torlenex.JTLWawi.JtlWawi1_0.Entities.Bestand_BestandVarkombivaterView;
using Bestand_BestandVirtuellView = Torlenex.JTLWawi.JtlWawi1_0.Entities.Bestand_BestandVirtuellView;
using Bestand_NaechsterZulaufView = Torlenex.JTLWawi.JtlWawi1_0.Entities.Bestand_NaechsterZulaufView;
using Bestand_WarenlagerView = Torlenex.JTLWawi.JtlWawi1_0.Entities.Bestand_WarenlagerView;
using Bestand_ZulaufView = Torlenex.JTLWawi.JtlWawi1_0.Entities.Bestand_ZulaufView;
using BestellungAttributeKeyView = Torlenex.JTLWawi.JtlWawi1_0.Entities.BestellungAttributeKeyView;
using BestellungEckdatenView = Torlenex.JTLWawi.JtlWawi1_0.Entities.BestellungEckdatenView;
using BestellungPicklisteLock = Torlenex.JTLWawi.JtlWawi1_0.Entities.BestellungPicklisteLock;
using BestellungSperre = Torlenex.JTLWawi.JtlWawi1_0.Entities.BestellungSperre;
using BestellvorschlagEinstellungsSpeicher = Torlenex.JTLWawi.JtlWawi1_0.Entities.BestellvorschlagEinstellungsSpeicher;
using BI_AbgleichConfig = Torlenex.JTLWawi.JtlWawi1_0.Entities.BI_AbgleichConfig;
using BI_AbgleichOption = Torlenex.JTLWawi.JtlWawi1_0.Entities.BI_AbgleichOption;
using BI_AbgleichSync = Torlenex.JTLWawi.JtlWawi1_0.Entities.BI_AbgleichSync;
using BI_AbgleichToken = Torlenex.JTLWawi.JtlWawi1_0.Entities.BI_AbgleichToken;
using BI_KostenTyp = Torlenex.JTLWawi.JtlWawi1_0.Entities.BI_KostenTyp;
using BI_Logeintrag = Torlenex.JTLWawi.JtlWawi1_0.Entities.BI_Logeintrag;
using BI_Logsitzung = Torlenex.JTLWawi.JtlWawi1_0.Entities.BI_Logsitzung;

namespace Torlenex.JTLWawi.JtlWawi1_0.Storage
{
    public partial class JtlWawiDbContext : DbContext, IJtlWawiDbContext
    {
        /// <summary>
        /// Created once, when the type is initialized, and shared by every context instance and
        /// thread. GetCurrentClassLogger names the logger after the calling class, so entries
        /// appear under JtlWawiDbContext and logging configuration can target that name. Because
        /// the field is readonly, the reference cannot be replaced at run time; a different logger
        /// per instance would need a new field rather than a reassignment.
        /// </summary>
        private static readonly ILog logger = LogManager.GetCurrentClassLogger();
        /// <summary>
        /// This field is not static, so each context instance carries its own reference, and a
        /// transaction kept here belongs to that one instance. It starts as null in a new context.
        /// It is typed as the ADO.NET base class DbTransaction, so any provider's transaction
        /// object fits. A DbContext is not safe for concurrent use from several threads, and
        /// neither is this field, so one context and its transaction should stay on one flow of
        /// work.
        /// </summary>
        private DbTransaction _currentTransaction;

        /// <summary>
        /// The base DbContext finds public DbSet&lt;T&gt; properties that have a public setter and
        /// assigns a set to each one during construction. These auto-properties are therefore
        /// non-null without any initializing code; making a setter private or removing it stops
        /// that assignment. A LINQ query on a set does not run when it is written. It runs when it
        /// is enumerated or ended by an operator such as ToList, First or Count, and is then
        /// translated to SQL for the context's connection.
        /// </summary>
        public DbSet<Abgleich_NaechsterZulaufLagerartikelView> Abgleich_NaechsterZulaufLagerartikelViews { get; set; }
        /// <summary>
        /// Types whose names end in View are declared exactly like the other sets, and nothing in
        /// these declarations limits them to reading. Whether writes through them succeed depends
        /// on the mapping and the database object behind them. For read-only use, calling
        /// AsNoTracking() on the set keeps returned entities out of the change tracker and lowers
        /// the cost of large result sets.
        /// </summary>
        public DbSet<Abgleich_OffeneBestellpositionenView> Abgleich_OffeneBestellpositionenViews { get; set; }
        public DbSet<Abgleich_ZulaufLagerartikelView> Abgleich_ZulaufLagerartikelViews { get; set; }
        /// <summary>
        /// Property names are formed from the entity type name with a plural ending; for example,
        /// Address becomes Addresses. EF6 derives table names from the entity type and its
        /// configuration, not from these property names. Renaming a property changes the C# member
        /// that callers use, and the interface contract where IJtlWawiDbContext declares that
        /// member, but not the mapped table.
        /// </summary>
        public DbSet<Address> Addresses { get; set; }
        /// <summary>
        /// Most names simply append "s" to the type name, as AdressExportFelder gives
        /// AdressExportFelders. Search by the DbSet type argument rather than guessing the plural
        /// form of a property.
        /// </summary>
        public DbSet<AdressExportFelder> AdressExportFelders { get; set; }
        public DbSet<AdressExportFelderErweitert> AdressExportFelderErweiterts { get; set; }
        public DbSet<AdressExportVorlage> AdressExportVorlages { get; set; }
        public DbSet<Amazon_AbgleichBerichtDownloadQueueView> Amazon_AbgleichBerichtDownloadQueueViews { get; set; }
        public DbSet<Amazon_AbgleichBerichtsanfrageMarktplatzView> Amazon_AbgleichBerichtsanfrageMarktplatzViews { get; set; }
        public DbSet<Amazon_AbgleichBerichtsanfrageView> Amazon_AbgleichBerichtsanfrageViews { get; set; }
        public DbSet<Amazon_AbgleichBestandHistory> Amazon_AbgleichBestandHistories { get; set; }
        public DbSet<Amazon_AbgleichBestandLoggingView> Amazon_AbgleichBestandLoggingViews { get; set; }
        public DbSet<Amazon_AbgleichBestandView> Amazon_AbgleichBestandViews { get; set; }
        public DbSet<Amazon_AbgleichEventQueue> Amazon_AbgleichEventQueues { get; set; }
        public DbSet<Amazon_AmazonabgleichLogsitzung> Amazon_AmazonabgleichLogsitzungs { get; set; }
        public DbSet<Amazon_AmazonAngebotFehler> Amazon_AmazonAngebotFehlers { get; set; }
        public DbSet<Amazon_AmazonbestellpositionVcsZuordnung> Amazon_AmazonbestellpositionVcsZuordnungs { get; set; }
        public DbSet<Amazon_BerichtDownloadQueue> Amazon_BerichtDownloadQueues { get; set; }
        public DbSet<Amazon_Berichtsanfrage> Amazon_Berichtsanfrages { get; set; }
        public DbSet<Amazon_BerichtsanfrageMarktplatz> Amazon_BerichtsanfrageMarktplatzs { get; set; }
        public DbSet<Amazon_BestelldatumLand> Amazon_BestelldatumLands { get; set; }
        public DbSet<Amazon_FbaBestandView> Amazon_FbaBestandViews { get; set; }
        public DbSet<Amazon_IduUploadQueue> Amazon_IduUploadQueues { get; set; }
        public DbSet<Amazon_IduUploadView> Amazon_IduUploadViews { get; set; }
        public DbSet<Amazon_RetourenpositionView> Amazon_RetourenpositionViews { get; set; }
        public DbSet<Amazon_RetourenView> Amazon_RetourenViews { get; set; }
        public DbSet<Amazon_RetourPosGutschriftMapping> Amazon_RetourPosGutschriftMappings { get; set; }
        public DbSet<Amazon_SettlementPosKostentypen> Amazon_SettlementPosKostentypens { get; set; }
        public DbSet<Amazon_SfpVersand> Amazon_SfpVersands { get; set; }
        public DbSet<Amazon_UmlagerungVersandView> Amazon_UmlagerungVersandViews { get; set; }
        /// <summary>
        /// The type is Amazon_Vc and the set adds "s", giving Amazon_Vcs. Neighbouring types such
        /// as Amazon_VcsHistory and Amazon_VcsLite themselves begin with "Vcs". Check the DbSet
        /// type argument, not the property name, to see which entity a set holds.
        /// </summary>
        public DbSet<Amazon_Vc> Amazon_Vcs { get; set; }
        public DbSet<Amazon_VcsBestelldatumLandView> Amazon_VcsBestelldatumLandViews { get; set; }
        public DbSet<Amazon_VcsHistory> Amazon_VcsHistories { get; set; }
        public DbSet<Amazon_VcsLite> Amazon_VcsLites { get; set; }
        public DbSet<Amazon_VcsLiteGutschriftErneuterUploadView> Amazon_VcsLiteGutschriftErneuterUploadViews { get; set; }
        public DbSet<Amazon_VcsLiteGutschriftInvoiceByAmazonOffenerBelegView> Amazon_VcsLiteGutschriftInvoiceByAmazonOffenerBelegViews { get; set; }
        public DbSet<Amazon_VcsLiteGutschriftOffenerBelegView> Amazon_VcsLiteGutschriftOffenerBelegViews { get; set; }
        public DbSet<Amazon_VcsLiteGutschriftView> Amazon_VcsLiteGutschriftViews { get; set; }
        public DbSet<Amazon_VcsLiteHistory> Amazon_VcsLiteHistories { get; set; }
        public DbSet<Amazon_VcsLiteRechnungErneuterUploadView> Amazon_VcsLiteRechnungErneuterUploadViews { get; set; }
        public DbSet<Amazon_VcsLiteRechnungInvoiceByAmazonOffenerBelegView> Amazon_VcsLiteRechnungInvoiceByAmazonOffenerBelegViews { get; set; }
        public DbSet<Amazon_VcsLiteRechnungOffenerBelegView> Amazon_VcsLiteRechnungOffenerBelegViews { get; set; }
        public DbSet<Amazon_VcsLiteRechnungView> Amazon_VcsLiteRechnungViews { get; set; }
        public DbSet<Amazon_VcsLiteUploadQueue> Amazon_VcsLiteUploadQueues { get; set; }
        public DbSet<Amazon_VcsLiteUploadView> Amazon_VcsLiteUploadViews { get; set; }
        public DbSet<Amazon_VcsRechnungsherkunft> Amazon_VcsRechnungsherkunfts { get; set; }
        public DbSet<Amazon_VcsRechnungskorrekturherkunft> Amazon_VcsRechnungskorrekturherkunfts { get; set; }
        public DbSet<Amazon_VcsSelfInvoice> Amazon_VcsSelfInvoices { get; set; }
        public DbSet<Amazon_VcsSelfInvoiceHistory> Amazon_VcsSelfInvoiceHistories { get; set; }
        public DbSet<Amazon_VcsSelfInvoiceLogeintrag> Amazon_VcsSelfInvoiceLogeintrags { get; set; }
        public DbSet<Amazon_VcsSelfInvoicePosMapping> Amazon_VcsSelfInvoicePosMappings { get; set; }
        /// <summary>
        /// A type name already ending in "Data" still takes a plain "s", giving
        /// Amazon_VcsUploadDatas.
        /// </summary>
        public DbSet<Amazon_VcsUploadData> Amazon_VcsUploadDatas { get; set; }
        public DbSet<Amazon_VcsUploadDataQueue> Amazon_VcsUploadDataQueues { get; set; }
        public DbSet<Amazon_VerkaufskanalBerichtsanfrageMarktplatzView> Amazon_VerkaufskanalBerichtsanfrageMarktplatzViews { get; set; }
        public DbSet<Amazon_WarenlagerMarktplatzMappingView> Amazon_WarenlagerMarktplatzMappingViews { get; set; }
        public DbSet<AmazonShippingDruckereinstellungen> AmazonShippingDruckereinstellungens { get; set; }
        public DbSet<AmazonVersandschnittstellenkonfiguration> AmazonVersandschnittstellenkonfigurations { get; set; }
        public DbSet<AmeiseStandardArtikelView> AmeiseStandardArtikelViews { get; set; }
        public DbSet<AnfangsNr> AnfangsNrs { get; set; }
        public DbSet<Angebotnr> Angebotnrs { get; set; }
        /// <summary>
        /// The declaration order of the sets has no effect on the EF model. By type name, this set
        /// sits between Angebotnr and Artikel_ArtikelAsin, while its alias appears later in the
        /// using list; both placements behave the same.
        /// </summary>
        public DbSet<ArticleSpecialPrice> ArticleSpecialPrices { get; set; }
        public DbSet<Artikel_ArtikelAsin> Artikel_ArtikelAsins { get; set; }
        public DbSet<Artikel_ArtikelDimension> Artikel_ArtikelDimensions { get; set; }
        public DbSet<Artikel_Artikelkosten> Artikel_Artikelkostens { get; set; }
        public DbSet<Artikel_ArtikelMehrzweckGutschein> Artikel_ArtikelMehrzweckGutscheins { get; set; }
        public DbSet<Artikel_ArtikelMindestLagerbestandProLager> Artikel_ArtikelMindestLagerbestandProLagers { get; set; }
        public DbSet<Artikel_ArtikelStateNotification> Artikel_ArtikelStateNotifications { get; set; }
        public DbSet<Artikel_ArtikelTeilmengen> Artikel_ArtikelTeilmengens { get; set; }
        public DbSet<Artikel_ArtikelType> Artikel_ArtikelTypes { get; set; }
        public DbSet<Artikel_GutscheinView> Artikel_GutscheinViews { get; set; }
        public DbSet<ArtikelAbnahme> ArtikelAbnahmes { get; set; }
        public DbSet<ArtikelAttributSprachePlattformView> ArtikelAttributSprachePlattformViews { get; set; }
        public DbSet<Artikeldownload> Artikeldownloads { get; set; }
        public DbSet<ArtikelEpid> ArtikelEpids { get; set; }
        /// <summary>
        /// Type names ending in "y" take "ies", so ArtikelHistory gives ArtikelHistories, matching
        /// the other History sets.
        /// </summary>
        public DbSet<ArtikelHistory> ArtikelHistories { get; set; }
        public DbSet<ArtikelHistoryView> ArtikelHistoryViews { get; set; }
        public DbSet<Artikelkonfiggruppe> Artikelkonfiggruppes { get; set; }
        public DbSet<ArtikelLagerOrt> ArtikelLagerOrts { get; set; }
        public DbSet<ArtikelMerkmalWertKombinationView> ArtikelMerkmalWertKombinationViews { get; set; }
        public DbSet<ArtikelRankingGlobal> ArtikelRankingGlobals { get; set; }
        public DbSet<ArtikelRankingZeitraum> ArtikelRankingZeitraums { get; set; }
        public DbSet<ArtikelSichtbarkeit> ArtikelSichtbarkeits { get; set; }
        public DbSet<ArtikelSpeicher> ArtikelSpeichers { get; set; }
        public DbSet<ArtikelSperre> ArtikelSperres { get; set; }
        public DbSet<ArtikelUpload> ArtikelUploads { get; set; }
        public DbSet<ArtikelUploadSprache> ArtikelUploadSpraches { get; set; }
        public DbSet<ArtikelVerwaltung_ArtikellisteMitLagerbestaendenView> ArtikelVerwaltung_ArtikellisteMitLagerbestaendenViews { get; set; }
        public DbSet<ArtikelVerwaltung_ArtikellisteView> ArtikelVerwaltung_ArtikellisteViews { get; set; }
        public DbSet<ArtikelVerwaltung_ArtikelStuecklistenKomponentenView> ArtikelVerwaltung_ArtikelStuecklistenKomponentenViews { get; set; }
        public DbSet<ArtikelVerwaltung_EbayVorlagenView> ArtikelVerwaltung_EbayVorlagenViews { get; set; }
        public DbSet<ArtikelZustandMitStandardZustandView> ArtikelZustandMitStandardZustandViews { get; set; }
        public DbSet<Attribut> Attributs { get; set; }
        public DbSet<AttributLanguage> AttributLanguages { get; set; }
        public DbSet<AttributShop> AttributShops { get; set; }
        public DbSet<AttributWarengruppe> AttributWarengruppes { get; set; }
        public DbSet<Auftrag_ProzentGeliefertView> Auftrag_ProzentGeliefertViews { get; set; }
        /// <summary>
        /// A context runs one database operation at a time. Starting a second query, or awaiting
        /// two async queries at once on the same instance, fails. Finish or await each query before
        /// starting the next, or use separate context instances for parallel work.
        /// </summary>
        public DbSet<Auslieferung_BestandView> Auslieferung_BestandViews { get; set; }
        public DbSet<Auslieferung_BestellPosView> Auslieferung_BestellPosViews { get; set; }
        public DbSet<Auslieferung_BestellungView> Auslieferung_BestellungViews { get; set; }
        public DbSet<Auslieferung_LagerartikelView> Auslieferung_LagerartikelViews { get; set; }
        public DbSet<Auslieferung_LieferscheinPosDetailView> Auslieferung_LieferscheinPosDetailViews { get; set; }
        public DbSet<Auslieferung_LieferscheinPosView> Auslieferung_LieferscheinPosViews { get; set; }
        public DbSet<Auslieferung_LieferscheinView> Auslieferung_LieferscheinViews { get; set; }
        public DbSet<Auslieferung_WarenlagerEingangView> Auslieferung_WarenlagerEingangViews { get; set; }
        public DbSet<B2BNetzwerk_MappedProductKeysView> B2BNetzwerk_MappedProductKeysViews { get; set; }
        public DbSet<B2BNetzwerk_ProductAttrAndValuesView> B2BNetzwerk_ProductAttrAndValuesViews { get; set; }
        public DbSet<B2BNetzwerk_ProductView> B2BNetzwerk_ProductViews { get; set; }
        /// <summary>
        /// Unlike the other sets, this property has the same name as its type. C# allows a member
        /// to share its type's name and chooses the type or the property by context. Inside this
        /// class, B2BProduct means the property in expressions and the type in declarations. A
        /// namespace-qualified name removes doubt where both readings could fit.
        /// </summary>
        public DbSet<B2BProduct> B2BProduct { get; set; }
        public DbSet<Backup> Backups { get; set; }
        public DbSet<Bedarfsgrundlage> Bedarfsgrundlages { get; set; }
        public DbSet<BedarfsgrundlagePosition> BedarfsgrundlagePositions { get; set; }
        public DbSet<Bemerkungen> Bemerkungens { get; set; }
        /// <summary>
        /// Adding through a set only marks the entity as Added in this context's tracker. No row is
        /// written until SaveChanges runs. If SaveChanges throws, the tracked changes stay pending
        /// on the same instance, so a retry on that context sends them again.
        /// </summary>
        public DbSet<Benutzer> Benutzers { get; set; }
        public DbSet<BenutzerAktiv> BenutzerAktivs { get; set; }
        public DbSet<BenutzerFeature> BenutzerFeatures { get; set; }
        public DbSet<BenutzerFirma> BenutzerFirmas { get; set; }
        public DbSet<BenutzerLog> BenutzerLogs { get; set; }
        public DbSet<BenutzerLogin> BenutzerLogins { get; set; }
        public DbSet<Benutzerrechte> Benutzerrechtes { get; set; }
        /// <summary>
        /// BenutzerSearchFilter here and BenutzerSuchfilter on the next property are separate
        /// entity types with separate sets. Entities added to one set are not visible through the
        /// other.
        /// </summary>
        public DbSet<BenutzerSearchFilter> BenutzerSearchFilters { get; set; }
        public DbSet<BenutzerSuchfilter> BenutzerSuchfilters { get; set; }
        public DbSet<Beschaffung_BestellvorschlagVorlage> Beschaffung_BestellvorschlagVorlages { get; set; }
        /// <summary>
        /// Names ending in "h" take "es", so Beschaffung_BestellvorschlagVorlageStandardZielbereich
        /// becomes Beschaffung_BestellvorschlagVorlageStandardZielbereiches.
        /// </summary>
        public DbSet<Beschaffung_BestellvorschlagVorlageStandardZielbereich> Beschaffung_BestellvorschlagVorlageStandardZielbereiches { get; set; }
        public DbSet<Beschaffung_ItemStockDemand> Beschaffung_ItemStockDemands { get; set; }
        public DbSet<Beschaffung_ItemStockDemandStatusTransition> Beschaffung_ItemStockDemandStatusTransitions { get; set; }
        public DbSet<Beschaffung_UmlagerungVersandartenMapping> Beschaffung_UmlagerungVersandartenMappings { get; set; }
        public DbSet<Bestand_AufEinkaufslisteView> Bestand_AufEinkaufslisteViews { get; set; }
        public DbSet<Bestand_BestandBestandsartikelProLagerView> Bestand_BestandBestandsartikelProLagerViews { get; set; }
        public DbSet<Bestand_BestandBestandsartikelView> Bestand_BestandBestandsartikelViews { get; set; }
        public DbSet<Bestand_BestandEinfacheVariationView> Bestand_BestandEinfacheVariationViews { get; set; }
        public DbSet<Bestand_BestandLieferantenView> Bestand_BestandLieferantenViews { get; set; }
        /// <summary>
        /// Find on a set first looks among entities already tracked by this context. It queries the
        /// database only when no tracked entity has the given key. A tracked entity with unsaved
        /// changes is returned with its changed values, not the stored ones.
        /// </summary>
        public DbSet<Bestand_BestandsartikelView> Bestand_BestandsartikelViews { get; set; }
        public DbSet<Bestand_BestandStuecklisteView> Bestand_BestandStuecklisteViews { get; set; }
        public DbSet<Bestand_BestandVarkombivaterView> Bestand_BestandVarkombivaterViews { get; set; }
        public DbSet<Bestand_BestandVirtuellView> Bestand_BestandVirtuellViews { get; set; }
        public DbSet<Bestand_NaechsterZulaufView> Bestand_NaechsterZulaufViews { get; set; }
        /// <summary>
        /// The Local property of a set lists the entities this context tracks for that type,
        /// including added ones not yet saved, without querying the database. A query against the
        /// set itself reads from the database and does not see those unsaved additions.
        /// </summary>
        public DbSet<Bestand_WarenlagerView> Bestand_WarenlagerViews { get; set; }
        public DbSet<Bestand_ZulaufView> Bestand_ZulaufViews { get; set; }
        public DbSet<BestellungAttributeKeyView> BestellungAttributeKeyViews { get; set; }
        public DbSet<BestellungEckdatenView> BestellungEckdatenViews { get; set; }
        public DbSet<BestellungPicklisteLock> BestellungPicklisteLocks { get; set; }
        public DbSet<BestellungSperre> BestellungSperres { get; set; }
        public DbSet<BestellvorschlagEinstellungsSpeicher> BestellvorschlagEinstellungsSpeichers { get; set; }
        /// <summary>
        /// EF6 requires a key for every entity type in the model, view-shaped types included. If a
        /// type reached through these sets lacks one, building the model fails with a validation
        /// error the first time the context is used, not at compile time.
        /// </summary>
        public DbSet<BI_AbgleichConfig> BI_AbgleichConfigs { get; set; }
        public DbSet<BI_AbgleichOption> BI_AbgleichOptions { get; set; }
        public DbSet<BI_AbgleichSync> BI_AbgleichSyncs { get; set; }
        public DbSet<BI_AbgleichToken> BI_AbgleichTokens { get; set; }
        public DbSet<BI_KostenTyp> BI_KostenTyps { get; set; }
        public DbSet<BI_Logeintrag> BI_Logeintrags { get; set; }
        /// <summary>
        /// The model built from these sets is created on first use of the context type and cached
        /// for the application domain. Adding or removing a set therefore takes effect only in a
        /// new process. Removing a set can also drop its type from the model, unless a navigation
        /// property on another mapped entity still reaches it.
        /// </summary>
        public DbSet<BI_Logsitzung> BI_Logsitzungs { get; set; }
    }
}
