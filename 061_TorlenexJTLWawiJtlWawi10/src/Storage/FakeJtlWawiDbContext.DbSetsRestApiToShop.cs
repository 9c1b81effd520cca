/*
 * Declares one settable Entity Framework DbSet property per entity type for returns, rights,
 * sales-channel (SCX_), session, settings, shipment, shipping and shop-connector data. Every
 * property here is an auto-property with a public getter and setter and no initializer, so the set
 * a caller last assigned is exactly what later reads of that property return on the same instance.
 * EF6's DbSet<TEntity> has a protected constructor and virtual members, so a caller such as a test
 * can assign an in-memory subclass and then query it through LINQ like a database set. No property
 * reads or depends on another, so they can be assigned in any order.
 */
using System;
using System.Data.Entity;
using System.Collections.Generic;
using System.CodeDom.Compiler;
using Torlenex.JTLWawi.JtlWawi1_0.Entities;

namespace Torlenex.JTLWawi.JtlWawi1_0.Storage
{
    /// <summary>
    /// Stub/Fake-Implementation of IJtlWawiDbContext for testing
    /// </summary>
    public partial class FakeJtlWawiDbContext : IJtlWawiDbContext, System.IDisposable
    {
        /// <summary>
        /// The API-Request-Logs
        /// </summary>
        public System.Data.Entity.DbSet<Torlenex.JTLWawi.JtlWawi1_0.Entities.RestApiRequestLog> RestApiRequestLogs { get; set; }
        /// <summary>
        /// Rückgaben zu den Bestellungen
        /// </summary>
        public System.Data.Entity.DbSet<Torlenex.JTLWawi.JtlWawi1_0.Entities.Returns> Returns { get; set; }
        /// <summary>
        /// Hängt ein Rücksendelabel für einen Rückgabe an eine Rückgabe.
        /// </summary>
        public System.Data.Entity.DbSet<Torlenex.JTLWawi.JtlWawi1_0.Entities.ReturnsLabel> ReturnsLabels { get; set; }
        /// <summary>
        /// ReturnsPickupAddresses has no summary but follows the same pattern as its neighbours.
        /// The generic argument fixes what Add, Remove and queries accept, so passing a
        /// ReturnsLabel or any other entity here fails at compile time, not at run time.
        /// </summary>
        public System.Data.Entity.DbSet<Torlenex.JTLWawi.JtlWawi1_0.Entities.ReturnsPickupAddress> ReturnsPickupAddresses { get; set; }
        /// <summary>
        /// Einzelner Artikel einer Rücksendung.
        /// </summary>
        public System.Data.Entity.DbSet<Torlenex.JTLWawi.JtlWawi1_0.Entities.ReturnsPosition> ReturnsPositions { get; set; }
        /// <summary>
        /// Hängt einen veränderten Artikel an einen Rückgabe-Artikel.
        /// </summary>
        public System.Data.Entity.DbSet<Torlenex.JTLWawi.JtlWawi1_0.Entities.ReturnsProductChange> ReturnsProductChanges { get; set; }
        /// <summary>
        /// Rückgabebegründungen für die Rückgaben
        /// </summary>
        public System.Data.Entity.DbSet<Torlenex.JTLWawi.JtlWawi1_0.Entities.ReturnsReason> ReturnsReasons { get; set; }
        /// <summary>
        /// Ergänzt die Rückgabebegründungen um Kategorien
        /// </summary>
        public System.Data.Entity.DbSet<Torlenex.JTLWawi.JtlWawi1_0.Entities.ReturnsReasonCategory> ReturnsReasonCategories { get; set; }
        /// <summary>
        /// Enthält für alle Rückgabebegründungen die Sprachen für die diese zulässig ist
        /// </summary>
        public System.Data.Entity.DbSet<Torlenex.JTLWawi.JtlWawi1_0.Entities.ReturnsReasonLanguage> ReturnsReasonLanguages { get; set; }
        /// <summary>
        /// Enthält für die Rückgabebegründungen die zugelässigen Kundengruppen
        /// </summary>
        public System.Data.Entity.DbSet<Torlenex.JTLWawi.JtlWawi1_0.Entities.ReturnsReasonTradingGroup> ReturnsReasonTradingGroups { get; set; }
        /// <summary>
        /// Die verschiedenen Stati eines Returns
        /// </summary>
        public System.Data.Entity.DbSet<Torlenex.JTLWawi.JtlWawi1_0.Entities.ReturnsStatus> ReturnsStatus { get; set; }
        /// <summary>
        /// Status-Berechtigungen für andere Komponenten
        /// </summary>
        public System.Data.Entity.DbSet<Torlenex.JTLWawi.JtlWawi1_0.Entities.ReturnsStatusAuthorization> ReturnsStatusAuthorizations { get; set; }
        /// <summary>
        /// Für jedes Return enthält diese Tabelle alle durchlaufenden Stati
        /// </summary>
        public System.Data.Entity.DbSet<Torlenex.JTLWawi.JtlWawi1_0.Entities.ReturnsStatusHistory> ReturnsStatusHistories { get; set; }
        /// <summary>
        /// Sprachzuordnungen des Status
        /// </summary>
        public System.Data.Entity.DbSet<Torlenex.JTLWawi.JtlWawi1_0.Entities.ReturnsStatusLanguage> ReturnsStatusLanguages { get; set; }
        /// <summary>
        /// Definiert den Ablaufprozess der Stati
        /// </summary>
        public System.Data.Entity.DbSet<Torlenex.JTLWawi.JtlWawi1_0.Entities.ReturnsStatusWorkflow> ReturnsStatusWorkflows { get; set; }
        /// <summary>
        /// RightsViews and RightViews, declared a few lines below, are separate properties over two
        /// different entity types, RightsView and RightView. Seeding one makes no rows appear in
        /// the other, so the code being exercised must be given the set it actually reads.
        /// </summary>
        public System.Data.Entity.DbSet<Torlenex.JTLWawi.JtlWawi1_0.Entities.RightsView> RightsViews { get; set; }
        /// <summary>
        /// Berechtigungen der Benutzer gegliedert nach Funktionsbereichen
        /// </summary>
        public System.Data.Entity.DbSet<Torlenex.JTLWawi.JtlWawi1_0.Entities.RightUserGroup> RightUserGroups { get; set; }
        /// <summary>
        /// View für Benutzerberechtigungen
        /// </summary>
        public System.Data.Entity.DbSet<Torlenex.JTLWawi.JtlWawi1_0.Entities.RightView> RightViews { get; set; }
        /// <summary>
        /// Holt die Retoure zur Bestellung
        /// </summary>
        public System.Data.Entity.DbSet<Torlenex.JTLWawi.JtlWawi1_0.Entities.RM_RetoureBestellungView> RM_RetoureBestellungViews { get; set; }
        /// <summary>
        /// Sicht auf eine RetourePosition für den Export
        /// </summary>
        public System.Data.Entity.DbSet<Torlenex.JTLWawi.JtlWawi1_0.Entities.RM_RetourePositionenExportDataView> RM_RetourePositionenExportDataViews { get; set; }
        /// <summary>
        /// Artikelbezogene Feldwerte für einen Verkaufskanal
        /// </summary>
        public System.Data.Entity.DbSet<Torlenex.JTLWawi.JtlWawi1_0.Entities.SCX_ArtikelVerkaufskanalFeldWert> SCX_ArtikelVerkaufskanalFeldWerts { get; set; }
        /// <summary>
        /// This upload view and the queue on the next line are plain properties. Nothing in them
        /// drains, orders or deduplicates rows, so seeding two identical queue rows leaves both
        /// visible to a query.
        /// </summary>
        public System.Data.Entity.DbSet<Torlenex.JTLWawi.JtlWawi1_0.Entities.SCX_BelegUploadDataView> SCX_BelegUploadDataViews { get; set; }
        /// <summary>
        /// DbSet makes no ordering promise. If the consuming code processes SCX_BelegUploadQueues
        /// in a fixed sequence, its query must order the rows itself; relying on the insertion
        /// order of an assigned set ties the outcome to that set's implementation.
        /// </summary>
        public System.Data.Entity.DbSet<Torlenex.JTLWawi.JtlWawi1_0.Entities.SCX_BelegUploadQueue> SCX_BelegUploadQueues { get; set; }
        /// <summary>
        /// SCX_Categories, SCX_CategoryAttributes and SCX_CategoryVersions are independent
        /// properties. Adding a category row neither creates nor checks attribute or version rows,
        /// so any relation a consumer follows by key has to be seeded in each set separately.
        /// </summary>
        public System.Data.Entity.DbSet<Torlenex.JTLWawi.JtlWawi1_0.Entities.SCX_Category> SCX_Categories { get; set; }
        /// <summary>
        /// Attribute der Kategorien.
        ///            Identifiziert werden die Attribute über die Kombination aus Kanal-ID und Key.
        /// </summary>
        public System.Data.Entity.DbSet<Torlenex.JTLWawi.JtlWawi1_0.Entities.SCX_CategoryAttribute> SCX_CategoryAttributes { get; set; }
        /// <summary>
        /// The Category, Channel and Seller attribute families each have Attribute,
        /// ConditionalMandatory, ConditionalOptional, ListVersion and Value sets. None refers to
        /// another in this declaration, so seeding this mandatory set leaves the optional set on
        /// the next line as whatever was assigned to it.
        /// </summary>
        public System.Data.Entity.DbSet<Torlenex.JTLWawi.JtlWawi1_0.Entities.SCX_CategoryAttributeConditionalMandatory> SCX_CategoryAttributeConditionalMandatories { get; set; }
        /// <summary>
        /// If nothing assigns this property before use, reading it yields null, and a LINQ call
        /// such as Where on it throws ArgumentNullException instead of returning an empty result.
        /// </summary>
        public System.Data.Entity.DbSet<Torlenex.JTLWawi.JtlWawi1_0.Entities.SCX_CategoryAttributeConditionalOptional> SCX_CategoryAttributeConditionalOptionals { get; set; }
        /// <summary>
        /// ListVersion sets exist for categories, channels and sellers alike: this one,
        /// SCX_ChannelAttributeListVersions and SCX_SellerAttributeListVersions. They are distinct
        /// types, so a version row seeded for categories is invisible to code reading the channel
        /// or seller version sets.
        /// </summary>
        public System.Data.Entity.DbSet<Torlenex.JTLWawi.JtlWawi1_0.Entities.SCX_CategoryAttributeListVersion> SCX_CategoryAttributeListVersions { get; set; }
        /// <summary>
        /// The setter is public, so the whole set can be swapped between arrange steps. Any code
        /// that already holds the earlier set instance keeps seeing the old rows, because replacing
        /// the property does not change that instance.
        /// </summary>
        public System.Data.Entity.DbSet<Torlenex.JTLWawi.JtlWawi1_0.Entities.SCX_CategoryAttributeValue> SCX_CategoryAttributeValues { get; set; }
        /// <summary>
        /// SCX_CategoryVersions is a separate type from SCX_CategoryAttributeListVersions above. A
        /// version entry seeded for categories says nothing about attribute list versions, and the
        /// other way round.
        /// </summary>
        public System.Data.Entity.DbSet<Torlenex.JTLWawi.JtlWawi1_0.Entities.SCX_CategoryVersion> SCX_CategoryVersions { get; set; }
        /// <summary>
        /// Verkaufskanal
        /// </summary>
        public System.Data.Entity.DbSet<Torlenex.JTLWawi.JtlWawi1_0.Entities.SCX_Channel> SCX_Channels { get; set; }
        /// <summary>
        /// Kanalspezifische Konfigurationen
        /// </summary>
        public System.Data.Entity.DbSet<Torlenex.JTLWawi.JtlWawi1_0.Entities.SCX_ChannelAttribute> SCX_ChannelAttributes { get; set; }
        /// <summary>
        /// Zuordnung von Mandatory-Werten zu Kanal-Attributen
        /// </summary>
        public System.Data.Entity.DbSet<Torlenex.JTLWawi.JtlWawi1_0.Entities.SCX_ChannelAttributeConditionalMandatory> SCX_ChannelAttributeConditionalMandatories { get; set; }
        /// <summary>
        /// Zuordnung von Optional-Werten zu Kanal-Attributen
        /// </summary>
        public System.Data.Entity.DbSet<Torlenex.JTLWawi.JtlWawi1_0.Entities.SCX_ChannelAttributeConditionalOptional> SCX_ChannelAttributeConditionalOptionals { get; set; }
        /// <summary>
        /// The channel attribute family also has two view sets below,
        /// SCX_ChannelAttributeValueViews and SCX_ChannelAttributeViews. These properties carry no
        /// logic that derives their rows from SCX_ChannelAttributeValues or SCX_ChannelAttributes,
        /// so a consumer reading a view sees only what was put into that view set.
        /// </summary>
        public System.Data.Entity.DbSet<Torlenex.JTLWawi.JtlWawi1_0.Entities.SCX_ChannelAttributeListVersion> SCX_ChannelAttributeListVersions { get; set; }
        /// <summary>
        /// Wertermapping für Kanal-Attribute
        /// </summary>
        public System.Data.Entity.DbSet<Torlenex.JTLWawi.JtlWawi1_0.Entities.SCX_ChannelAttributeValue> SCX_ChannelAttributeValues { get; set; }
        /// <summary>
        /// View, welches die Werte der Kanal-Attribute enthält
        /// </summary>
        public System.Data.Entity.DbSet<Torlenex.JTLWawi.JtlWawi1_0.Entities.SCX_ChannelAttributeValueView> SCX_ChannelAttributeValueViews { get; set; }
        /// <summary>
        /// View, welches die Kanal-Attribute enthält (Inkl. "Default" Parameter, damit offiziell veraltete Funktionen weiterhin referenziert werden können)
        /// </summary>
        public System.Data.Entity.DbSet<Torlenex.JTLWawi.JtlWawi1_0.Entities.SCX_ChannelAttributeView> SCX_ChannelAttributeViews { get; set; }
        /// <summary>
        /// Language and price-type rows are separate element types, not children stored inside
        /// SCX_Channels. Adding a channel does not add its languages or price types, so they must
        /// be seeded here and on the next line.
        /// </summary>
        public System.Data.Entity.DbSet<Torlenex.JTLWawi.JtlWawi1_0.Entities.SCX_ChannelLanguage> SCX_ChannelLanguages { get; set; }
        public System.Data.Entity.DbSet<Torlenex.JTLWawi.JtlWawi1_0.Entities.SCX_ChannelPriceType> SCX_ChannelPriceTypes { get; set; }
        /// <summary>
        /// SCX_ChannelViews is a different type from SCX_Channel. Changing a channel row does not
        /// alter this set, so if the consuming code reads the view, the matching view row must be
        /// updated as well.
        /// </summary>
        public System.Data.Entity.DbSet<Torlenex.JTLWawi.JtlWawi1_0.Entities.SCX_ChannelView> SCX_ChannelViews { get; set; }
        /// <summary>
        /// SCX_Conditions is declared like every other set here. Its element type alone decides
        /// which entities it holds; the property applies no filtering of its own.
        /// </summary>
        public System.Data.Entity.DbSet<Torlenex.JTLWawi.JtlWawi1_0.Entities.SCX_Condition> SCX_Conditions { get; set; }
        public System.Data.Entity.DbSet<Torlenex.JTLWawi.JtlWawi1_0.Entities.SCX_CustomerGroupView> SCX_CustomerGroupViews { get; set; }
        /// <summary>
        /// SCX_ExternOffer and SCX_Offer are distinct element types. An entity added to SCX_Offers
        /// is therefore not visible through SCX_ExternOffers, and a query over one set never
        /// returns rows of the other.
        /// </summary>
        public System.Data.Entity.DbSet<Torlenex.JTLWawi.JtlWawi1_0.Entities.SCX_ExternOffer> SCX_ExternOffers { get; set; }
        /// <summary>
        /// Failure and acknowledgement sets such as this one, SCX_OfferFailures and
        /// SCX_MissedAcknowledges are containers only. The property neither retries, expires nor
        /// clears entries, so rows stay until a caller removes them or assigns a new set.
        /// </summary>
        public System.Data.Entity.DbSet<Torlenex.JTLWawi.JtlWawi1_0.Entities.SCX_FailedEvent> SCX_FailedEvents { get; set; }
        /// <summary>
        /// SCX_FileMappings and SCX_PictureMappings further down hold different entity types. A
        /// file mapping seeded here is not found by code that looks up picture mappings.
        /// </summary>
        public System.Data.Entity.DbSet<Torlenex.JTLWawi.JtlWawi1_0.Entities.SCX_FileMapping> SCX_FileMappings { get; set; }
        /// <summary>
        /// This finished-offer view and SCX_SalesChannelOfferViews below are two unrelated element
        /// types despite similar names. Each must be seeded on its own for consumers that read it.
        /// </summary>
        public System.Data.Entity.DbSet<Torlenex.JTLWawi.JtlWawi1_0.Entities.SCX_FinishedSalesChannelOfferView> SCX_FinishedSalesChannelOfferViews { get; set; }
        /// <summary>
        /// SCX_InvoiceCorrectionUploadMetaDataViews and SCX_UploadMetaDataViews further down are
        /// separate types. Metadata seeded for one upload kind is not returned when querying the
        /// other.
        /// </summary>
        public System.Data.Entity.DbSet<Torlenex.JTLWawi.JtlWawi1_0.Entities.SCX_InvoiceCorrectionUploadMetaDataView> SCX_InvoiceCorrectionUploadMetaDataViews { get; set; }
        /// <summary>
        /// Lokaler change-queue-Cache
        /// </summary>
        public System.Data.Entity.DbSet<Torlenex.JTLWawi.JtlWawi1_0.Entities.SCX_MetaDataChanged> SCX_MetaDataChangeds { get; set; }
        /// <summary>
        /// This view set is a separate property from SCX_MetaDataChangeds just above. Rows added to
        /// the change cache do not show up here unless they are also added to this set.
        /// </summary>
        public System.Data.Entity.DbSet<Torlenex.JTLWawi.JtlWawi1_0.Entities.SCX_MetaDataChangedView> SCX_MetaDataChangedViews { get; set; }
        public System.Data.Entity.DbSet<Torlenex.JTLWawi.JtlWawi1_0.Entities.SCX_MissedAcknowledge> SCX_MissedAcknowledges { get; set; }
        /// <summary>
        /// Notifications and their details are kept in two sets, this one and the next. This
        /// declaration expresses no cascade, so removing a notification leaves its detail rows in
        /// SCX_NotificationDetails.
        /// </summary>
        public System.Data.Entity.DbSet<Torlenex.JTLWawi.JtlWawi1_0.Entities.SCX_Notification> SCX_Notifications { get; set; }
        public System.Data.Entity.DbSet<Torlenex.JTLWawi.JtlWawi1_0.Entities.SCX_NotificationDetail> SCX_NotificationDetails { get; set; }
        /// <summary>
        /// SCX_Offers starts a run of offer sets, most of them view types whose names end in View.
        /// All are declared the same way, so only the entity type separates tables from views, and
        /// Add works on a view set just as on a table set.
        /// </summary>
        public System.Data.Entity.DbSet<Torlenex.JTLWawi.JtlWawi1_0.Entities.SCX_Offer> SCX_Offers { get; set; }
        public System.Data.Entity.DbSet<Torlenex.JTLWawi.JtlWawi1_0.Entities.SCX_OfferCategoryAttributeView> SCX_OfferCategoryAttributeViews { get; set; }
        public System.Data.Entity.DbSet<Torlenex.JTLWawi.JtlWawi1_0.Entities.SCX_OfferChannelAttributeView> SCX_OfferChannelAttributeViews { get; set; }
        /// <summary>
        /// The UploadKeysView sets for children, create, price, stock and update are five separate
        /// types. A case that exercises one upload path only needs the set that path reads; the
        /// other four can stay as assigned.
        /// </summary>
        public System.Data.Entity.DbSet<Torlenex.JTLWawi.JtlWawi1_0.Entities.SCX_OfferChildrenUploadKeysView> SCX_OfferChildrenUploadKeysViews { get; set; }
        public System.Data.Entity.DbSet<Torlenex.JTLWawi.JtlWawi1_0.Entities.SCX_OfferCreateUploadKeysView> SCX_OfferCreateUploadKeysViews { get; set; }
        public System.Data.Entity.DbSet<Torlenex.JTLWawi.JtlWawi1_0.Entities.SCX_OfferFailure> SCX_OfferFailures { get; set; }
        /// <summary>
        /// The invalid and regular file-upload views, here and on the next line, are different
        /// types. A row seeded in SCX_OfferFileUploadViews is not reported through the invalid set,
        /// and the other way round.
        /// </summary>
        public System.Data.Entity.DbSet<Torlenex.JTLWawi.JtlWawi1_0.Entities.SCX_OfferFileUploadInvalidView> SCX_OfferFileUploadInvalidViews { get; set; }
        public System.Data.Entity.DbSet<Torlenex.JTLWawi.JtlWawi1_0.Entities.SCX_OfferFileUploadView> SCX_OfferFileUploadViews { get; set; }
        /// <summary>
        /// SCX_OfferGenerateKeysViews is its own element type, apart from the UploadKeysView sets
        /// around it, so rows must be seeded here explicitly when a consumer reads it.
        /// </summary>
        public System.Data.Entity.DbSet<Torlenex.JTLWawi.JtlWawi1_0.Entities.SCX_OfferGenerateKeysView> SCX_OfferGenerateKeysViews { get; set; }
        /// <summary>
        /// The same split as for files applies to pictures: invalid and regular picture-upload
        /// views, plus SCX_OfferPictureViews, are three separate sets with no shared rows.
        /// </summary>
        public System.Data.Entity.DbSet<Torlenex.JTLWawi.JtlWawi1_0.Entities.SCX_OfferPictureUploadInvalidView> SCX_OfferPictureUploadInvalidViews { get; set; }
        public System.Data.Entity.DbSet<Torlenex.JTLWawi.JtlWawi1_0.Entities.SCX_OfferPictureUploadView> SCX_OfferPictureUploadViews { get; set; }
        public System.Data.Entity.DbSet<Torlenex.JTLWawi.JtlWawi1_0.Entities.SCX_OfferPictureView> SCX_OfferPictureViews { get; set; }
        /// <summary>
        /// SCX_OfferPrices holds SCX_OfferPrice rows. The price detail, update and upload-keys
        /// views that follow are separate properties and are not refreshed when a price row changes
        /// here.
        /// </summary>
        public System.Data.Entity.DbSet<Torlenex.JTLWawi.JtlWawi1_0.Entities.SCX_OfferPrice> SCX_OfferPrices { get; set; }
        public System.Data.Entity.DbSet<Torlenex.JTLWawi.JtlWawi1_0.Entities.SCX_OfferPriceDetailView> SCX_OfferPriceDetailViews { get; set; }
        public System.Data.Entity.DbSet<Torlenex.JTLWawi.JtlWawi1_0.Entities.SCX_OfferPriceUpdateView> SCX_OfferPriceUpdateViews { get; set; }
        public System.Data.Entity.DbSet<Torlenex.JTLWawi.JtlWawi1_0.Entities.SCX_OfferPriceUploadKeysView> SCX_OfferPriceUploadKeysViews { get; set; }
        public System.Data.Entity.DbSet<Torlenex.JTLWawi.JtlWawi1_0.Entities.SCX_OfferProductAttributeView> SCX_OfferProductAttributeViews { get; set; }
        /// <summary>
        /// Quantity and stock-update views, here and on the next line, are independent sets.
        /// Changing one does not change what the other returns.
        /// </summary>
        public System.Data.Entity.DbSet<Torlenex.JTLWawi.JtlWawi1_0.Entities.SCX_OfferQuantityView> SCX_OfferQuantityViews { get; set; }
        public System.Data.Entity.DbSet<Torlenex.JTLWawi.JtlWawi1_0.Entities.SCX_OfferStockUpdateView> SCX_OfferStockUpdateViews { get; set; }
        public System.Data.Entity.DbSet<Torlenex.JTLWawi.JtlWawi1_0.Entities.SCX_OfferStockUploadKeysView> SCX_OfferStockUploadKeysViews { get; set; }
        public System.Data.Entity.DbSet<Torlenex.JTLWawi.JtlWawi1_0.Entities.SCX_OfferUpdateUploadKeysView> SCX_OfferUpdateUploadKeysViews { get; set; }
        /// <summary>
        /// Orders and their items (SCX_Orders, SCX_OrderItems, SCX_OrderItemViews) are separate
        /// properties. A test order with two items needs one row here and two rows in
        /// SCX_OrderItems, and again in the item view if that is what gets read.
        /// </summary>
        public System.Data.Entity.DbSet<Torlenex.JTLWawi.JtlWawi1_0.Entities.SCX_Order> SCX_Orders { get; set; }
        /// <summary>
        /// Cancellation has one event set and three view sets: event, item and cancellation views.
        /// Adding an event here leaves those views as they were assigned.
        /// </summary>
        public System.Data.Entity.DbSet<Torlenex.JTLWawi.JtlWawi1_0.Entities.SCX_OrderCancellationEvent> SCX_OrderCancellationEvents { get; set; }
        public System.Data.Entity.DbSet<Torlenex.JTLWawi.JtlWawi1_0.Entities.SCX_OrderCancellationEventView> SCX_OrderCancellationEventViews { get; set; }
        public System.Data.Entity.DbSet<Torlenex.JTLWawi.JtlWawi1_0.Entities.SCX_OrderCancellationItemView> SCX_OrderCancellationItemViews { get; set; }
        public System.Data.Entity.DbSet<Torlenex.JTLWawi.JtlWawi1_0.Entities.SCX_OrderCancellationView> SCX_OrderCancellationViews { get; set; }
        /// <summary>
        /// SCX_OrderInvoiceEvents is separate from the cancellation event set above. An invoice
        /// event never appears among cancellation events, because the element types differ.
        /// </summary>
        public System.Data.Entity.DbSet<Torlenex.JTLWawi.JtlWawi1_0.Entities.SCX_OrderInvoiceEvent> SCX_OrderInvoiceEvents { get; set; }
        public System.Data.Entity.DbSet<Torlenex.JTLWawi.JtlWawi1_0.Entities.SCX_OrderItem> SCX_OrderItems { get; set; }
        public System.Data.Entity.DbSet<Torlenex.JTLWawi.JtlWawi1_0.Entities.SCX_OrderItemView> SCX_OrderItemViews { get; set; }
        public System.Data.Entity.DbSet<Torlenex.JTLWawi.JtlWawi1_0.Entities.SCX_OrderPaymentView> SCX_OrderPaymentViews { get; set; }
        /// <summary>
        /// SCX_OrderReturnItemViews and SCX_ReturnOrderItemViews (further down) differ only in word
        /// order but are different entity types. Reading the wrong one returns nothing of what was
        /// seeded in the other.
        /// </summary>
        public System.Data.Entity.DbSet<Torlenex.JTLWawi.JtlWawi1_0.Entities.SCX_OrderReturnItemView> SCX_OrderReturnItemViews { get; set; }
        /// <summary>
        /// Sicht auf das Mapping von Return-Orders
        /// </summary>
        public System.Data.Entity.DbSet<Torlenex.JTLWawi.JtlWawi1_0.Entities.SCX_OrderReturnMapping> SCX_OrderReturnMappings { get; set; }
        /// <summary>
        /// SCX_OrderReturnViews and SCX_ReturnOrderViews are likewise two types with swapped name
        /// parts. Seed the one the consuming code reads.
        /// </summary>
        public System.Data.Entity.DbSet<Torlenex.JTLWawi.JtlWawi1_0.Entities.SCX_OrderReturnView> SCX_OrderReturnViews { get; set; }
        /// <summary>
        /// SCX_OrderShippings holds SCX_OrderShipping rows. The shipping views that follow,
        /// including item, shipped-from and item-id-list views, have their own element types and
        /// are not filled from this set.
        /// </summary>
        public System.Data.Entity.DbSet<Torlenex.JTLWawi.JtlWawi1_0.Entities.SCX_OrderShipping> SCX_OrderShippings { get; set; }
        /// <summary>
        /// 
        ///                    View bereitstellt die Items einer Bestellung und eine Liste mit den Positionen in der Tabelle `Versand`.`tVersandPos`,
        ///                   DIe Funktion wird in der REST Api für die Versandgenerierung benötigt.
        ///                    
        ///                    
        /// </summary>
        public System.Data.Entity.DbSet<Torlenex.JTLWawi.JtlWawi1_0.Entities.SCX_OrderShippingItemIdListView> SCX_OrderShippingItemIdListViews { get; set; }
        /// <summary>
        /// Shipping item rows here are separate from the item-id-list view above. A consumer that
        /// builds shipments from one of them gets no rows seeded only in the other.
        /// </summary>
        public System.Data.Entity.DbSet<Torlenex.JTLWawi.JtlWawi1_0.Entities.SCX_OrderShippingItemView> SCX_OrderShippingItemViews { get; set; }
        public System.Data.Entity.DbSet<Torlenex.JTLWawi.JtlWawi1_0.Entities.SCX_OrderShippingShippedFromView> SCX_OrderShippingShippedFromViews { get; set; }
        /// <summary>
        /// SCX_OrderShippingViews and SCX_OrderViews a few lines down are separate element types.
        /// An order visible in one view set is absent from the other unless seeded there too.
        /// </summary>
        public System.Data.Entity.DbSet<Torlenex.JTLWawi.JtlWawi1_0.Entities.SCX_OrderShippingView> SCX_OrderShippingViews { get; set; }
        /// <summary>
        /// Sicht auf die Bestellungen
        /// </summary>
        public System.Data.Entity.DbSet<Torlenex.JTLWawi.JtlWawi1_0.Entities.SCX_OrderView> SCX_OrderViews { get; set; }
        /// <summary>
        /// Payment rules and shipping rules are separate sets. SCX_ShippingRules also has a mapping
        /// set next to it, while this payment rule set has none declared here.
        /// </summary>
        public System.Data.Entity.DbSet<Torlenex.JTLWawi.JtlWawi1_0.Entities.SCX_PaymentRule> SCX_PaymentRules { get; set; }
        public System.Data.Entity.DbSet<Torlenex.JTLWawi.JtlWawi1_0.Entities.SCX_PictureMapping> SCX_PictureMappings { get; set; }
        /// <summary>
        /// SCX_ProductViews is a view type like the others. Rows appear in it only through
        /// assignment or Add on this property.
        /// </summary>
        public System.Data.Entity.DbSet<Torlenex.JTLWawi.JtlWawi1_0.Entities.SCX_ProductView> SCX_ProductViews { get; set; }
        /// <summary>
        /// SCX_RefreshTokens is a plain set with no expiry or rotation logic in the property. Token
        /// rows remain until a caller removes them.
        /// </summary>
        public System.Data.Entity.DbSet<Torlenex.JTLWawi.JtlWawi1_0.Entities.SCX_RefreshToken> SCX_RefreshTokens { get; set; }
        public System.Data.Entity.DbSet<Torlenex.JTLWawi.JtlWawi1_0.Entities.SCX_RefundView> SCX_RefundViews { get; set; }
        /// <summary>
        /// SCX_Reports holds SCX_Report rows; as with every set here, the property enforces no
        /// uniqueness, so two identical reports added in sequence both remain.
        /// </summary>
        public System.Data.Entity.DbSet<Torlenex.JTLWawi.JtlWawi1_0.Entities.SCX_Report> SCX_Reports { get; set; }
        public System.Data.Entity.DbSet<Torlenex.JTLWawi.JtlWawi1_0.Entities.SCX_ReturnOrderItemView> SCX_ReturnOrderItemViews { get; set; }
        /// <summary>
        /// SCX_ReturnOrderViews is the counterpart of SCX_OrderReturnViews above. The two share no
        /// rows, so seeding must match the set the consuming query uses.
        /// </summary>
        public System.Data.Entity.DbSet<Torlenex.JTLWawi.JtlWawi1_0.Entities.SCX_ReturnOrderView> SCX_ReturnOrderViews { get; set; }
        /// <summary>
        /// Corejack Return Reasons
        /// </summary>
        public System.Data.Entity.DbSet<Torlenex.JTLWawi.JtlWawi1_0.Entities.SCX_ReturnReason> SCX_ReturnReasons { get; set; }
        /// <summary>
        /// View für Rückgabegründe
        /// </summary>
        public System.Data.Entity.DbSet<Torlenex.JTLWawi.JtlWawi1_0.Entities.SCX_ReturnReasonView> SCX_ReturnReasonViews { get; set; }
        /// <summary>
        /// Mapping von wawi-Retouren-Status auf Optionen des Verkaufskanals
        /// </summary>
        public System.Data.Entity.DbSet<Torlenex.JTLWawi.JtlWawi1_0.Entities.SCX_ReturnStatusMapping> SCX_ReturnStatusMappings { get; set; }
        /// <summary>
        /// SCX_SalesChannelAttributes is a different element type from SCX_ChannelAttributes.
        /// Channel attribute rows seeded earlier are not visible through this property.
        /// </summary>
        public System.Data.Entity.DbSet<Torlenex.JTLWawi.JtlWawi1_0.Entities.SCX_SalesChannelAttribute> SCX_SalesChannelAttributes { get; set; }
        /// <summary>
        /// SCX_SalesChannelOfferViews is not linked to SCX_Offers. An offer added there shows up
        /// here only if it is also added to this set.
        /// </summary>
        public System.Data.Entity.DbSet<Torlenex.JTLWawi.JtlWawi1_0.Entities.SCX_SalesChannelOfferView> SCX_SalesChannelOfferViews { get; set; }
        /// <summary>
        /// Attribute des Verkäufers (Account).
        ///            Identifiziert werden die Attribute über die Kombination aus Kanal-ID und Key.
        /// </summary>
        public System.Data.Entity.DbSet<Torlenex.JTLWawi.JtlWawi1_0.Entities.SCX_SellerAttribute> SCX_SellerAttributes { get; set; }
        /// <summary>
        /// The seller family mirrors the category and channel families: conditional mandatory,
        /// conditional optional, list version and value sets, each assigned on its own.
        /// </summary>
        public System.Data.Entity.DbSet<Torlenex.JTLWawi.JtlWawi1_0.Entities.SCX_SellerAttributeConditionalMandatory> SCX_SellerAttributeConditionalMandatories { get; set; }
        public System.Data.Entity.DbSet<Torlenex.JTLWawi.JtlWawi1_0.Entities.SCX_SellerAttributeConditionalOptional> SCX_SellerAttributeConditionalOptionals { get; set; }
        public System.Data.Entity.DbSet<Torlenex.JTLWawi.JtlWawi1_0.Entities.SCX_SellerAttributeListVersion> SCX_SellerAttributeListVersions { get; set; }
        /// <summary>
        /// Seller attribute values are separate from SCX_SellerAttributes. An attribute without
        /// value rows yields an empty result from queries on this set, not an error.
        /// </summary>
        public System.Data.Entity.DbSet<Torlenex.JTLWawi.JtlWawi1_0.Entities.SCX_SellerAttributeValue> SCX_SellerAttributeValues { get; set; }
        /// <summary>
        /// SCX_ShippingRules and SCX_ShippingRuleMappings are two sets. A rule with no mapping rows
        /// still exists here, and a mapping that points to a missing rule is not rejected by these
        /// properties.
        /// </summary>
        public System.Data.Entity.DbSet<Torlenex.JTLWawi.JtlWawi1_0.Entities.SCX_ShippingRule> SCX_ShippingRules { get; set; }
        public System.Data.Entity.DbSet<Torlenex.JTLWawi.JtlWawi1_0.Entities.SCX_ShippingRuleMapping> SCX_ShippingRuleMappings { get; set; }
        /// <summary>
        /// SCX_ShopViews is an ordinary settable set whose rows come only from whatever is assigned
        /// or added.
        /// </summary>
        public System.Data.Entity.DbSet<Torlenex.JTLWawi.JtlWawi1_0.Entities.SCX_ShopView> SCX_ShopViews { get; set; }
        /// <summary>
        /// Rate-Limiting
        /// </summary>
        public System.Data.Entity.DbSet<Torlenex.JTLWawi.JtlWawi1_0.Entities.SCX_StepRatelimit> SCX_StepRatelimits { get; set; }
        /// <summary>
        /// Upload-Queue für den SCX
        /// </summary>
        public System.Data.Entity.DbSet<Torlenex.JTLWawi.JtlWawi1_0.Entities.SCX_UploadData> SCX_UploadDatas { get; set; }
        /// <summary>
        /// SCX_UploadMetaDataViews is separate from SCX_UploadDatas two lines above. Queued upload
        /// rows are not reflected in this metadata view unless seeded here as well.
        /// </summary>
        public System.Data.Entity.DbSet<Torlenex.JTLWawi.JtlWawi1_0.Entities.SCX_UploadMetaDataView> SCX_UploadMetaDataViews { get; set; }
        /// <summary>
        /// Verküpfungstabelle für die Attribute, Varkaufskanalattribut, Attribut - Kategorie etc
        /// </summary>
        public System.Data.Entity.DbSet<Torlenex.JTLWawi.JtlWawi1_0.Entities.SCX_VariationMapping> SCX_VariationMappings { get; set; }
        /// <summary>
        /// View mit einer Verküpfung der SCX_VariationMappings und den Variationsnamen
        /// </summary>
        public System.Data.Entity.DbSet<Torlenex.JTLWawi.JtlWawi1_0.Entities.SCX_VariationMappingView> SCX_VariationMappingViews { get; set; }
        /// <summary>
        /// Verküpfungstabelle für die Attribute, Varkaufskanalattribut, Attribut - Kategorie etc
        /// </summary>
        public System.Data.Entity.DbSet<Torlenex.JTLWawi.JtlWawi1_0.Entities.SCX_VariationWertMapping> SCX_VariationWertMappings { get; set; }
        /// <summary>
        /// Über diese Tabelle werden die Artikel, welche für den Verkaufskanal relevant sind bestimmt. Hierbei wird sowohl gespeichert, worin sich ein Artikel unterscheidet, als auch z.B. Exportzeitpunkte, Sprache, Kategorie oder die verwendeten Attribute.
        /// </summary>
        public System.Data.Entity.DbSet<Torlenex.JTLWawi.JtlWawi1_0.Entities.SCX_VerkaufskanalArtikelData> SCX_VerkaufskanalArtikelDatas { get; set; }
        /// <summary>
        /// Kategoriebezogene Feldwerte für einen Verkaufskanal
        /// </summary>
        public System.Data.Entity.DbSet<Torlenex.JTLWawi.JtlWawi1_0.Entities.SCX_VerkaufskanalCategoryFeldWert> SCX_VerkaufskanalCategoryFeldWerts { get; set; }
        /// <summary>
        /// Verkaufskanalbezogene Feldwerte für einen Verkaufskanal
        /// </summary>
        public System.Data.Entity.DbSet<Torlenex.JTLWawi.JtlWawi1_0.Entities.SCX_VerkaufskanalChannelFeldWert> SCX_VerkaufskanalChannelFeldWerts { get; set; }
        /// <summary>
        /// Über diese Tabelle wird das Kategoriemapping zum spezifischen Verkaufskanal bestimmt.
        /// </summary>
        public System.Data.Entity.DbSet<Torlenex.JTLWawi.JtlWawi1_0.Entities.SCX_VerkaufskanalKategoriemapping> SCX_VerkaufskanalKategoriemappings { get; set; }
        /// <summary>
        /// Sessions and Settings are ordinary sets. Assigning a new Settings set replaces every
        /// setting at once rather than changing individual rows.
        /// </summary>
        public System.Data.Entity.DbSet<Torlenex.JTLWawi.JtlWawi1_0.Entities.Session> Sessions { get; set; }
        public System.Data.Entity.DbSet<Torlenex.JTLWawi.JtlWawi1_0.Entities.Setting> Settings { get; set; }
        /// <summary>
        /// The Shipment sets for classes, methods, method languages, packages and positions are
        /// independent. A method seeded without language rows leaves ShipmentMethodLanguages empty
        /// for it.
        /// </summary>
        public System.Data.Entity.DbSet<Torlenex.JTLWawi.JtlWawi1_0.Entities.ShipmentClass> ShipmentClasses { get; set; }
        public System.Data.Entity.DbSet<Torlenex.JTLWawi.JtlWawi1_0.Entities.ShipmentMethod> ShipmentMethods { get; set; }
        public System.Data.Entity.DbSet<Torlenex.JTLWawi.JtlWawi1_0.Entities.ShipmentMethodLanguage> ShipmentMethodLanguages { get; set; }
        public System.Data.Entity.DbSet<Torlenex.JTLWawi.JtlWawi1_0.Entities.ShipmentPackage> ShipmentPackages { get; set; }
        /// <summary>
        /// Here the property name equals its element type name, ShipmentPos. The fully qualified
        /// type in the declaration keeps the type reference unambiguous inside the class, where the
        /// bare name could also bind to the property.
        /// </summary>
        public System.Data.Entity.DbSet<Torlenex.JTLWawi.JtlWawi1_0.Entities.ShipmentPos> ShipmentPos { get; set; }
        /// <summary>
        /// ShipperAccounts holds ShipperAccount rows and is not tied to the Shipping_ sets below;
        /// seeding one does not populate the other.
        /// </summary>
        public System.Data.Entity.DbSet<Torlenex.JTLWawi.JtlWawi1_0.Entities.ShipperAccount> ShipperAccounts { get; set; }
        /// <summary>
        /// DHL-eKP
        /// </summary>
        public System.Data.Entity.DbSet<Torlenex.JTLWawi.JtlWawi1_0.Entities.Shipping_Dhlekp> Shipping_Dhlekps { get; set; }
        /// <summary>
        /// The two export-document views, here and on the next line, are different types.
        /// Delivery-note positions seeded in one are not returned by queries on the
        /// shipping-position view.
        /// </summary>
        public System.Data.Entity.DbSet<Torlenex.JTLWawi.JtlWawi1_0.Entities.Shipping_ExportDocumentsLieferscheinPositionenView> Shipping_ExportDocumentsLieferscheinPositionenViews { get; set; }
        public System.Data.Entity.DbSet<Torlenex.JTLWawi.JtlWawi1_0.Entities.Shipping_ExportDocumentsShippingPositionView> Shipping_ExportDocumentsShippingPositionViews { get; set; }
        /// <summary>
        /// Meldungen zu einem Versanddokument
        /// </summary>
        public System.Data.Entity.DbSet<Torlenex.JTLWawi.JtlWawi1_0.Entities.Shipping_Message> Shipping_Messages { get; set; }
        /// <summary>
        /// Die Pakete eines Versanddokuments
        /// </summary>
        public System.Data.Entity.DbSet<Torlenex.JTLWawi.JtlWawi1_0.Entities.Shipping_Package> Shipping_Packages { get; set; }
        /// <summary>
        /// Die DPD-Paket Eigenschaften
        /// </summary>
        public System.Data.Entity.DbSet<Torlenex.JTLWawi.JtlWawi1_0.Entities.Shipping_PackageDpdProperty> Shipping_PackageDpdProperties { get; set; }
        /// <summary>
        /// Ein einzelnes Versanddokument, hängt an einem Lieferschein
        /// </summary>
        public System.Data.Entity.DbSet<Torlenex.JTLWawi.JtlWawi1_0.Entities.Shipping_ShippingDocument> Shipping_ShippingDocuments { get; set; }
        /// <summary>
        /// Meldungen zu einem Versanddokument
        /// </summary>
        public System.Data.Entity.DbSet<Torlenex.JTLWawi.JtlWawi1_0.Entities.Shipping_ShippingMessage> Shipping_ShippingMessages { get; set; }
        /// <summary>
        /// Druckerkonfigurationen
        /// </summary>
        public System.Data.Entity.DbSet<Torlenex.JTLWawi.JtlWawi1_0.Entities.Shipping_ShippingPrinterConfiguration> Shipping_ShippingPrinterConfigurations { get; set; }
        /// <summary>
        /// Benutzerdefinierte Versanddienstleister
        /// </summary>
        public System.Data.Entity.DbSet<Torlenex.JTLWawi.JtlWawi1_0.Entities.Shipping_ShippingServiceProvider> Shipping_ShippingServiceProviders { get; set; }
        /// <summary>
        /// Shipping_States and Shipping_SubscriptionInformations are plain sets with no link to the
        /// shipping document sets above; state rows must be seeded explicitly.
        /// </summary>
        public System.Data.Entity.DbSet<Torlenex.JTLWawi.JtlWawi1_0.Entities.Shipping_State> Shipping_States { get; set; }
        public System.Data.Entity.DbSet<Torlenex.JTLWawi.JtlWawi1_0.Entities.Shipping_SubscriptionInformation> Shipping_SubscriptionInformations { get; set; }
        /// <summary>
        /// Tracking- & Tracing-Konfiguration für Versanddienstleister
        /// </summary>
        public System.Data.Entity.DbSet<Torlenex.JTLWawi.JtlWawi1_0.Entities.Shipping_TrackAndTraceConfiguration> Shipping_TrackAndTraceConfigurations { get; set; }
        /// <summary>
        /// Tracking- & Tracing-Konfigurationen nach Sprache-Lieferland
        /// </summary>
        public System.Data.Entity.DbSet<Torlenex.JTLWawi.JtlWawi1_0.Entities.Shipping_TrackAndTraceConfigurationsView> Shipping_TrackAndTraceConfigurationsViews { get; set; }
        /// <summary>
        /// Tracking- & Tracing-Konfiguration für DPD-Dienstleister
        /// </summary>
        public System.Data.Entity.DbSet<Torlenex.JTLWawi.JtlWawi1_0.Entities.Shipping_TrackAndTraceDpdConfiguration> Shipping_TrackAndTraceDpdConfigurations { get; set; }
        /// <summary>
        /// Tracking-Verlauf eines Sendungsstatus
        /// </summary>
        public System.Data.Entity.DbSet<Torlenex.JTLWawi.JtlWawi1_0.Entities.Shipping_TrackingLog> Shipping_TrackingLogs { get; set; }
        /// <summary>
        /// Versandplattform data is split across configuration, general setting, printer, sync,
        /// user configuration, user data and Versandart sets. Each is assigned separately, and one
        /// left unassigned stays unassigned even when the others are set.
        /// </summary>
        public System.Data.Entity.DbSet<Torlenex.JTLWawi.JtlWawi1_0.Entities.Shipping_VersandplattformConfiguration> Shipping_VersandplattformConfigurations { get; set; }
        /// <summary>
        /// Einstellungen f&#252;r die Versandplattform wie Labelformat etc.
        /// </summary>
        public System.Data.Entity.DbSet<Torlenex.JTLWawi.JtlWawi1_0.Entities.Shipping_VersandplattformGeneralConfigurationSetting> Shipping_VersandplattformGeneralConfigurationSettings { get; set; }
        /// <summary>
        /// Shipping_VersandplattformPrinterConfigurations is a different type from
        /// Shipping_ShippingPrinterConfigurations above. Printer settings seeded in one are not
        /// seen by code reading the other.
        /// </summary>
        public System.Data.Entity.DbSet<Torlenex.JTLWawi.JtlWawi1_0.Entities.Shipping_VersandplattformPrinterConfiguration> Shipping_VersandplattformPrinterConfigurations { get; set; }
        public System.Data.Entity.DbSet<Torlenex.JTLWawi.JtlWawi1_0.Entities.Shipping_VersandplattformSync> Shipping_VersandplattformSyncs { get; set; }
        /// <summary>
        /// User configuration and user data, here and on the next line, are separate element types.
        /// A user with a configuration row but no data row yields an empty query on
        /// Shipping_VersandplattformUserDatas.
        /// </summary>
        public System.Data.Entity.DbSet<Torlenex.JTLWawi.JtlWawi1_0.Entities.Shipping_VersandplattformUserConfiguration> Shipping_VersandplattformUserConfigurations { get; set; }
        public System.Data.Entity.DbSet<Torlenex.JTLWawi.JtlWawi1_0.Entities.Shipping_VersandplattformUserData> Shipping_VersandplattformUserDatas { get; set; }
        public System.Data.Entity.DbSet<Torlenex.JTLWawi.JtlWawi1_0.Entities.Shipping_VersandplattformVersandartData> Shipping_VersandplattformVersandartDatas { get; set; }
        /// <summary>
        /// Verkaufskanäle
        /// </summary>
        public System.Data.Entity.DbSet<Torlenex.JTLWawi.JtlWawi1_0.Entities.ShopConnectorFunktion> ShopConnectorFunktions { get; set; }
        /// <summary>
        /// ShopConnectorSynchronisierungs sits between ShopConnectorFunktions and ShopCurrencies
        /// but shares no rows with either. Each of the three is populated only through its own
        /// property.
        /// </summary>
        public System.Data.Entity.DbSet<Torlenex.JTLWawi.JtlWawi1_0.Entities.ShopConnectorSynchronisierung> ShopConnectorSynchronisierungs { get; set; }
        /// <summary>
        /// Shopwährungen
        /// </summary>
        public System.Data.Entity.DbSet<Torlenex.JTLWawi.JtlWawi1_0.Entities.ShopCurrency> ShopCurrencies { get; set; }
    }
}
