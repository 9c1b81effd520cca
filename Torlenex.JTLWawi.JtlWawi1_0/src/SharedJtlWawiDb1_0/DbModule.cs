/*
 * Sets up the shared JTL-Wawi database layer when MEF composition finds this class as a service
 * locator initializer. Its one entry point, Initialize, first registers this assembly's language
 * resources and a singleton database context factory. It then registers repository implementations
 * for their interfaces, grouped by business area into private helper methods. Between the
 * repository groups it builds one AutoMapper configuration of same-type maps that copy an entity
 * onto another instance while leaving out keys, product links and related collections. It
 * registers that single mapper in the service locator. All helpers write into the same service
 * locator passed to Initialize.
 */
using System.ComponentModel.Composition;
using Catel.IoC;
using Catel.Services;
using Catel.Services.Models;
using AutoMapper;
using SharedJtlWawiDb1_0.Ef;
using Torlenex.JTLWawi.BaseServices;
using Torlenex.JTLWawi.JtlWawi1_0;
using Torlenex.JTLWawi.JtlWawi1_0.Entities;
using Torlenex.JTLWawi.JtlWawi1_0.Repositories;
using Torlenex.JTLWawi.JtlWawi1_0.Storage;
using Torlenex.JTLWawi.Modell;
using Torlenex.Utils.Service;
using Torlenex.JTLWawi.Repositories.Purchase;
using Torlenex.JTLWawi.Repositories.Workflows;
using Torlenex.JTLWawi.Repositories.Formular;
using Torlenex.JTLWawi.Repositories.CustomerManagement;
using Torlenex.JTLWawi.Repositories.WawiAttributs;
using Torlenex.JTLWawi.Repositories.ReturnsManagement;
using Torlenex.JTLWawi.Repositories.OrderManagement;
using Torlenex.JTLWawi.Repositories.ProductAssets;

namespace SharedJtlWawiDb1_0
{
    /// <summary>
    /// The export contract is what makes this class discoverable. It has no access modifier, so it
    /// is internal to its assembly.
    /// </summary>
    [Export(typeof(IServiceLocatorInitializer))]
    class DbModule : IServiceLocatorInitializer
    {
        /// <summary>
        /// Runs the whole setup in a fixed order: language source, context factory, base services,
        /// four repository groups, mapper configuration, serialization handler, mapper
        /// registration, then the remaining repository groups.
        /// </summary>
        public void Initialize(IServiceLocator serviceLocator)
        {
            // The language service comes from Catel's default dependency resolver for this type,
            // not from the serviceLocator parameter, so it must already be registered there when
            // this runs.
            var languageService = DependencyResolverManager.Default.GetDependencyResolverForType(typeof(DbModule)).Resolve<ILanguageService>();
            // The assembly's simple name tells the language source which assembly holds the
            // resource file.
            var sourceName = typeof(DbModule).Assembly.GetName().Name;

            // Catel reads this as assembly name, namespace and resource file name, so strings are
            // looked up in the Torlenex.JTLWawi.JtlWawi1_0.Properties.Resource resources inside
            // this assembly.
            var source = new LanguageResourceSource(sourceName, "Torlenex.JTLWawi.JtlWawi1_0.Properties", "Resource");
            languageService.RegisterLanguageSource(source);

            // Every consumer resolves the same factory instance. The boolean argument lets this
            // registration go ahead even when one for the interface already exists.
            serviceLocator.RegisterType<IDatabaseContextFactory<JtlWawiDbContext>, JtlWawiDbContextFactory>(RegistrationType.Singleton, true);
            serviceLocator.RegisterRepository<IBaseServiceWrapper, WawiServiceWrapper>();
            serviceLocator.RegisterRepository<IImageService, ImageService>();

            // Each helper registers one business area's repository interfaces against their
            // implementations.
            InitializeAttributeService(serviceLocator);
            InitializeWorkflowService(serviceLocator);
            InitializePurchaseService(serviceLocator);
            InitializeFormularService(serviceLocator);
            InitializeCustomerService(serviceLocator);            

            // Each CreateMap<T, T> here is a self-map, so calling Map(source, target) copies one
            // entity's values onto another instance of the same type.
            // IgnoreAllPropertiesWithAnInaccessibleSetter leaves read-only properties alone, and
            // each Ignore() leaves that member on the target unchanged.
            var config = new MapperConfiguration(cfg =>
            {
                // The product map skips the product's key, its article number, its creation date,
                // its bill-of-materials and variant-combination ids, and the related collections
                // listed below. A copied product therefore takes none of those from the source and
                // shares none of the source's related rows.
                cfg.CreateMap<Product, Product>()
                    .IgnoreAllPropertiesWithAnInaccessibleSetter()
                    .ForMember(x => x.ArtikelId, x =>
                    {
                        // Ignoring the key means a product copied onto a target keeps the target's
                        // own ArtikelId, so the copy does not take the source's identity.
                        x.Ignore();
                    })
                    .ForMember(x => x.Artikelnummer, x =>
                    {
                        // damit der Artikel nicht die vom Baukästen vergebene ArtikelNummer bekommt
                        x.Ignore();
                    })
                    .ForMember(x => x.Erstelldatum, x =>
                    {
                        // damit nicht das Erstellungsdatum des Originals bei der Kopie bleibt
                        x.Ignore();
                    })
                    .ForMember(x => x.StuecklisteId, x =>
                    {
                        // damit nicht die Stückliste vom Original bei allen Kopien verwendet wird.
                        x.Ignore();
                    })                               
                    .ForMember(x => x.EigenschaftKombiId, x =>
                    {
                        // damit nicht die Eigenschaftskombination vom Original bei allen Kopien verwendet wird.
                        x.Ignore();
                    })
                    .ForMember(x => x.Artikel_ArtikelMehrzweckGutschein, x =>
                    {
                        // Ignoring this collection stops AutoMapper from copying the source
                        // product's related records into the copy's navigation property.
                        x.Ignore();
                    })
                    .ForMember(x => x.Artikel_ArtikelTeilmengen, x =>
                    {
                        x.Ignore();
                    })
                    .ForMember(x => x.pps_ProdItem, x =>
                    {
                        // Left out like the other navigations, so the copy gets no link to the
                        // source's production item.
                        x.Ignore();
                    })
                    .ForMember(x => x.Artikel_ArtikelDimensions, x =>
                    {
                        x.Ignore();
                    })
                    .ForMember(x => x.Artikel_Artikelkostens, x =>
                    {
                        x.Ignore();
                    })
                    .ForMember(x => x.ExterneReservierungs, x =>
                    {
                        x.Ignore();
                    })
                    .ForMember(x => x.FulfillmentNetwork_ProductRefs, x =>
                    {
                        x.Ignore();
                    })
                    .ForMember(x => x.FulfillmentNetwork_StockRefs, x =>
                    {
                        x.Ignore();
                    })
                    .ForMember(x => x.pps_BillOfMaterialComponents, x =>
                    {
                        // Bill-of-materials components stay with the original, which matches
                        // ignoring StuecklisteId above.
                        x.Ignore();
                    })
                    .ForMember(x => x.SCX_ArtikelVerkaufskanalFeldWerts, x =>
                    {
                        x.Ignore();
                    })
                    .ForMember(x => x.SCX_VerkaufskanalArtikelDatas, x =>
                    {
                        x.Ignore();
                    })
                    .ForMember(x => x.Ticketsystem_NachrichtArtikels, x =>
                    {
                        // the affected Tickets are in no way related to the copy.
                        x.Ignore();
                    });

                // A description copied onto a target keeps that target's product navigation and
                // ArtikelId, so the text is copied without moving it to another product.
                cfg.CreateMap<ProductDescription, ProductDescription>()
                    .IgnoreAllPropertiesWithAnInaccessibleSetter()
                    .ForMember(x => x.Artikel, x =>
                    {
                        x.Ignore();
                    })
                    .ForMember(x => x.ArtikelId, x =>
                    {
                        x.Ignore();
                    });

                // Besides keeping the target's ArtikelId, this map sets two values no matter what
                // the source holds. A source shop row with Inet false comes out with Inet true,
                // and Aktion is always NArticleShopAction.Connect.
                cfg.CreateMap<ProductShop, ProductShop>()
                    .IgnoreAllPropertiesWithAnInaccessibleSetter()
                    .ForMember(x => x.Inet, x => x.MapFrom(src => true))
                    .ForMember(x => x.ArtikelId, x =>
                    {
                        x.Ignore();
                    })
                    .ForMember(x => x.Aktion, x => x.MapFrom(src => NArticleShopAction.Connect));
                // Characteristics are copied without their product id, so they stay attached to
                // whichever product the target already belongs to.
                cfg.CreateMap<ProductCharacteristic, ProductCharacteristic>()
                    .IgnoreAllPropertiesWithAnInaccessibleSetter()
                    .ForMember(x => x.ArtikelId, x =>
                    {
                        x.Ignore();
                    });
                
                // The bill of materials keeps the target's own StuecklisteId, so a copied list
                // does not reuse the original's key.
                cfg.CreateMap<Stueckliste, Stueckliste>()
                    .IgnoreAllPropertiesWithAnInaccessibleSetter()
                    .ForMember(x => x.StuecklisteId, x =>
                    {
                        x.Ignore();
                    });

                // Visibility entries keep the target's ArtikelId.
                cfg.CreateMap<ArtikelSichtbarkeit, ArtikelSichtbarkeit>()
                    .IgnoreAllPropertiesWithAnInaccessibleSetter()
                    .ForMember(x => x.ArtikelId, x =>
                    {
                        x.Ignore();
                    });

                // Platform images skip both the product navigation and their own key, so only the
                // image data is copied.
                cfg.CreateMap<ProductPlattformImage, ProductPlattformImage>()
                    .IgnoreAllPropertiesWithAnInaccessibleSetter()

                    .ForMember(x => x.Artikel, x =>
                    {
                        x.Ignore();
                    })
                    .ForMember(x => x.ArtikelBildPlattformId, x =>
                    {
                        x.Ignore();
                    });


                // The SEO entry keeps its own key; every other property with an accessible setter
                // is copied.
                cfg.CreateMap<ProductImagePlattformSeo, ProductImagePlattformSeo>()
                    .IgnoreAllPropertiesWithAnInaccessibleSetter()
                     .ForMember(x => x.ArtikelbildPlattformSeoId, x => x.Ignore());

                // Attributes are copied without their key ArtikelAttributId.
                cfg.CreateMap<ProductAttribut, ProductAttribut>()
                    .IgnoreAllPropertiesWithAnInaccessibleSetter()
                    .ForMember(x => x.ArtikelAttributId, x => x.Ignore());


                // No member is ignored here, so every property with an accessible setter is
                // copied, including any key or foreign-key properties the type has.
                cfg.CreateMap<ProductAttributLanguage, ProductAttributLanguage>()
                    .IgnoreAllPropertiesWithAnInaccessibleSetter();


                // The upload entry keeps the target's ArtikelUploadId.
                cfg.CreateMap<ArtikelUpload, ArtikelUpload>()
                    .IgnoreAllPropertiesWithAnInaccessibleSetter()
                     .ForMember(x => x.ArtikelUploadId, x => x.Ignore());


                // Like the attribute language map, nothing is ignored apart from read-only
                // properties.
                cfg.CreateMap<ArtikelUploadSprache, ArtikelUploadSprache>()
                    .IgnoreAllPropertiesWithAnInaccessibleSetter();


                // The category assignment keeps its own key KategorieArtikelId, while the
                // remaining settable values are copied.
                cfg.CreateMap<CategoryProduct, CategoryProduct>()
                    .IgnoreAllPropertiesWithAnInaccessibleSetter()
                     .ForMember(x => x.KategorieArtikelId, x => x.Ignore());

                // The Ignore call comes before IgnoreAllPropertiesWithAnInaccessibleSetter here;
                // both settings apply to the same map, so the order makes no difference.
                cfg.CreateMap<ArtikelAbnahme, ArtikelAbnahme>()
                    .ForMember(x => x.Artikel, x => x.Ignore())
                    .IgnoreAllPropertiesWithAnInaccessibleSetter();

                // Containers keep the target's GebindeId.
                cfg.CreateMap<Gebinde, Gebinde>()
                    .IgnoreAllPropertiesWithAnInaccessibleSetter()
                     .ForMember(x => x.GebindeId, x => x.Ignore());




                // Prices skip the product navigation and PreisId, so a copied price keeps the
                // target's key and product reference.
                cfg.CreateMap<Price, Price>()
                    .IgnoreAllPropertiesWithAnInaccessibleSetter()
                    .ForMember(x => x.Product, x => x.Ignore())
                    .ForMember(x => x.PreisId, x => x.Ignore());

                // Price details are copied in full, apart from read-only properties.
                cfg.CreateMap<PriceDetail, PriceDetail>()
                    .IgnoreAllPropertiesWithAnInaccessibleSetter();

                // The picklist template keeps its own PicklisteVorlageId.
                cfg.CreateMap<PicklistTemplate, PicklistTemplate>()
                    .IgnoreAllPropertiesWithAnInaccessibleSetter()
                    .ForMember(x => x.PicklisteVorlageId, x => x.Ignore());


                // Supplier prices skip their key LiefArtikelPreisId.
                cfg.CreateMap<SupplierProductPrice, SupplierProductPrice>()
                    .IgnoreAllPropertiesWithAnInaccessibleSetter()
                    .ForMember(x => x.LiefArtikelPreisId, x => x.Ignore());

                // Special prices have no ignored members.
                cfg.CreateMap<SpecialPrice, SpecialPrice>()
                    .IgnoreAllPropertiesWithAnInaccessibleSetter();


                // Per-product special prices skip the product navigation and their own key.
                cfg.CreateMap<ArticleSpecialPrice, ArticleSpecialPrice>()
                     .IgnoreAllPropertiesWithAnInaccessibleSetter()
                    .ForMember(x => x.Artikel, x => x.Ignore())
                    .ForMember(x => x.ArtikelSonderpreisId, x => x.Ignore());


                // Supplier products skip the product navigation and LiefArtikelId, so the supplier
                // data is copied without rebinding the target.
                cfg.CreateMap<SupplierProduct, SupplierProduct>()
                    .IgnoreAllPropertiesWithAnInaccessibleSetter()
                    .ForMember(x => x.Artikel, x => x.Ignore())
                    .ForMember(x => x.LiefArtikelId, x => x.Ignore());

                // Warehouse options are copied in full, apart from read-only properties.
                cfg.CreateMap<WarenlagerArtikelOptionen, WarenlagerArtikelOptionen>()
                     .IgnoreAllPropertiesWithAnInaccessibleSetter();

                // Configuration groups keep the target's ArtikelkonfiggruppeId.
                cfg.CreateMap<Artikelkonfiggruppe, Artikelkonfiggruppe>()
                    .IgnoreAllPropertiesWithAnInaccessibleSetter()
                    .ForMember(x => x.ArtikelkonfiggruppeId, x => x.Ignore());

                // Order positions keep the target's BestellPosId, so copying one position onto
                // another does not duplicate its key.
                cfg.CreateMap<OrderPosition, OrderPosition>()
                    .IgnoreAllPropertiesWithAnInaccessibleSetter()
                    .ForMember(x => x.BestellPosId, x => x.Ignore());

            });

            // Runs after the mapper configuration is built and before the mapper is registered.
            Ef.SerializationHandlerReflection.Register();

            // CreateMapper builds one IMapper from the configuration above, and that single object
            // is registered as the instance behind IMapper.
            serviceLocator.RegisterRepositoryWithInstance<IMapper, IMapper>(this, config.CreateMapper());

            // The remaining groups are registered after the mapper, one call at a time in the
            // order shown.
            InitializePart1_1(serviceLocator);

            InitializePart1_2(serviceLocator);

            InitializePart1_3(serviceLocator);

            InitializePart1_4(serviceLocator);

            InitializePart1_5(serviceLocator);

            InitializePart1_6(serviceLocator);

            InitializePart1_7(serviceLocator);

            InitializePart1_8(serviceLocator);
        }

        /// <summary>
        /// Registers incoming-invoice, supplier, supplier-order and reminder repositories.
        /// </summary>
        private void InitializePurchaseService(IServiceLocator serviceLocator)
        {
            serviceLocator.RegisterRepository<IIncomingInvoicePositionRepository, IncomingInvoicePositionRepository>();
            serviceLocator.RegisterRepository<IIncomingInvoicePositionAdditionalCostRepository, IncomingInvoicePositionAdditionalCostsRepository>();
            serviceLocator.RegisterRepository<IIncomingInvoiceAdditionalCostsRepository, IncomingInvoiceAdditionalCostsRepository>();
            serviceLocator.RegisterRepository<IIncomingInvoiceRepository, IncomingInvoiceRepository>();
            serviceLocator.RegisterRepository<IIncomingInvoicePaymentRepository, IncomingInvoicePaymentRepository>();
            // The interface and implementation names differ here: the supplier-cache interface is
            // paired with SupplierOrderSupplierRepository.
            serviceLocator.RegisterRepository<ISupplierOrderSupplierCacheRepository, SupplierOrderSupplierRepository>();
            serviceLocator.RegisterRepository<ISupplierOrderDeliveryAddressRepository, SupplierOrderDeliveryAddressRepository>();
            serviceLocator.RegisterRepository<ISupplierOrderInvoiceAddressRepository, SupplierOrderInvoiceAddressRepository>();
            serviceLocator.RegisterRepository<ISupplierOrderPositionRepository, SupplierOrderPositionRepository>();
            serviceLocator.RegisterRepository<ISupplierOrderReminderPositionRepository, SupplierOrderReminderPositionRepository>();
            serviceLocator.RegisterRepository<ISupplierOrderReminderRepository, SupplierOrderReminderRepository>();
            serviceLocator.RegisterRepository<ISupplierRepository, SupplierRepository>();
            serviceLocator.RegisterRepository<ISupplierOrderRepository, SupplierOrderRepository>();
            serviceLocator.RegisterRepository<ISupplierOrderLockRepository, SupplierOrderLockRepository>();
            // Both types are written with full namespaces. The interface's ProductManagement
            // namespace has no using directive in this file, and the implementation is named
            // ProductShoppingItemRepository rather than after its interface.
            serviceLocator.RegisterRepository<Torlenex.JTLWawi.Repositories.ProductManagement.IProductShoppingListRepository, Torlenex.JTLWawi.JtlWawi1_0.Repositories.ProductShoppingItemRepository>();
        }

        /// <summary>
        /// Registers the repositories for workflows and their actions, conditions, events and
        /// properties.
        /// </summary>
        private void InitializeWorkflowService(IServiceLocator serviceLocator)
        {
            serviceLocator.RegisterRepository<IWorkflowActionRepository, WorkflowActionRepository>();
            serviceLocator.RegisterRepository<IWorkflowConditionRepository, WorkflowConditionRepository>();
            serviceLocator.RegisterRepository<IWorkflowEventRepository, WorkflowEventRepository>();
            serviceLocator.RegisterRepository<IWorkflowPropertyRepository, WorkflowPropertyRepository>();
            serviceLocator.RegisterRepository<IWorkflowRepository, WorkflowRepository>();
        }


        /// <summary>
        /// Registers the attribute, attribute language, field type and Wawi attribute repositories.
        /// FieldTypeRepository serves the IFeldTypRepository interface.
        /// </summary>
        private void InitializeAttributeService(IServiceLocator serviceLocator)
        {
            serviceLocator.RegisterRepository<IAttributLanguageRepository, AttributLanguageRepository>();
            serviceLocator.RegisterRepository<IAttributRepository, AttributRepository>();
            serviceLocator.RegisterRepository<IFeldTypRepository, FieldTypeRepository>();
            serviceLocator.RegisterRepository<IWawiAttributLanguageRepository, WawiAttributLanguageRepository>();
            serviceLocator.RegisterRepository<IWawiAttributRepository, WawiAttributRepository>();
        }

        /// <summary>
        /// Registers the form repositories for fax, mail, mail attachment and print settings,
        /// forms, template data and templates.
        /// </summary>
        private void InitializeFormularService(IServiceLocator serviceLocator)
        {
            serviceLocator.RegisterRepository<IFormularFaxSettingsRepository, FormularFaxSettingsRepository>();
            serviceLocator.RegisterRepository<IFormularMailSettingsRepository, FormularMailSettingsRepository>();
            serviceLocator.RegisterRepository<IFormularMailTemplateAttachmentRepository, FormularMailTemplateAttachmentRepository>();
            serviceLocator.RegisterRepository<IFormularPrintSettingsRepository, FormularPrintSettingsRepository>();
            serviceLocator.RegisterRepository<IFormularRepository, FormularRepository>();
            serviceLocator.RegisterRepository<IFormularTemplateDataRepository, FormularTemplateDataRepository>();
            serviceLocator.RegisterRepository<IFormularTemplateRepository, FormularTemplateRepository>();
        }

        /// <summary>
        /// Registers the customer-related repositories. The German-named interfaces are paired with
        /// English-named implementations, for example IKundeRepository with CustomerRepository.
        /// </summary>
        private void InitializeCustomerService(IServiceLocator serviceLocator)
        {
            // The customer group interface is served by the class named EfCustomerGroupRepository,
            // not by one following the other pairs' naming.
            serviceLocator.RegisterRepository<IKundenGruppeRepository, EfCustomerGroupRepository>();
            serviceLocator.RegisterRepository<IKundeRepository, CustomerRepository>();
            serviceLocator.RegisterRepository<IKundenDrucktextRepository, CustomerPrintTextRepository>();
            serviceLocator.RegisterRepository<IKundenDrucktextSpracheRepository, CustomerPrintTextLanguageRepository>();
            serviceLocator.RegisterRepository<IKundenGruppenSpracheRepository, CustomerGroupLanguageRepository>();
            serviceLocator.RegisterRepository<IKundenGruppenAttributeRepository, CustomerGroupAttributeRepository>();
            serviceLocator.RegisterRepository<IKundenKategorieRepository, CustomerCategoryRepository>();
            // The contact-person interface resolves to ContactRepository.
            serviceLocator.RegisterRepository<IAnsprechpartnerKundenRepository, ContactRepository>();
            serviceLocator.RegisterRepository<IAddressRepository, AddressRepository>();
            serviceLocator.RegisterRepository<ICustomerHistoryRepository, CustomerHistoryRepository>();
            serviceLocator.RegisterRepository<ICustomerNoticeRepository, CustomerNoticeRepository>();
            serviceLocator.RegisterRepository<ICustomerOwnFieldRepository, CustomerOwnFieldRepository>();
        }

        /// <summary>
        /// Registers the returns repositories, covering labels, pickup addresses, positions,
        /// product changes, reasons, statuses, status history, authorizations and status workflows.
        /// </summary>
        private void InitializePart1_1(IServiceLocator serviceLocator)
        {
            serviceLocator.RegisterRepository<IReturnsLabelRepository, ReturnsLabelRepository>();
            serviceLocator.RegisterRepository<IReturnsPickupAddressRepository, ReturnsPickupAddressRepository>();
            serviceLocator.RegisterRepository<IReturnsPositionRepository, ReturnsPositionRepository>();
            serviceLocator.RegisterRepository<IReturnsProductChangeRepository, ReturnsProductChangeRepository>();
            serviceLocator.RegisterRepository<IReturnsReasonCategoryRepository, ReturnsReasonCategoryRepository>();
            serviceLocator.RegisterRepository<IReturnsReasonLanguageRepository, ReturnsReasonLanguageRepository>();
            serviceLocator.RegisterRepository<IReturnsReasonRepository, ReturnsReasonRepository>();
            serviceLocator.RegisterRepository<IReturnsReasonTradingGroupRepository, ReturnsReasonTradingGroupRepository>();
            serviceLocator.RegisterRepository<IReturnsRepository, ReturnsRepository>();
            serviceLocator.RegisterRepository<IReturnsStatusAuthorizationRepository, ReturnsStatusAuthorizationRepository>();
            serviceLocator.RegisterRepository<IReturnsStatusHistoryRepository, ReturnsStatusHistoryRepository>();
            serviceLocator.RegisterRepository<IReturnsStatusLanguageRepository, ReturnsStatusLanguageRepository>();
            serviceLocator.RegisterRepository<IReturnsStatusRepository, ReturnsStatusRepository>();
            serviceLocator.RegisterRepository<IReturnsStatusWorkflowRepository, ReturnsStatusWorkflowRepository>();
        }

        /// <summary>
        /// Order repositories are registered through this method.
        /// </summary>
        private void InitializePart1_2(IServiceLocator serviceLocator)
        {
            // Delegates to InitializeOrderService, so order repositories are registered at this
            // point in the sequence.
            InitializeOrderService(serviceLocator);
        }

        /// <summary>
        /// Registers the product asset (media file) repositories.
        /// </summary>
        private void InitializePart1_3(IServiceLocator serviceLocator)
        {
            // Media files and media server directories and files are registered together in one
            // group.
            serviceLocator.RegisterRepository<IMediaFileAttributeRepository, MediaFileAttributeRepository>();
            serviceLocator.RegisterRepository<IMediaFileLanguageRepository, MediaFileLanguageRepository>();
            serviceLocator.RegisterRepository<IMediaFileRepository, MediaFileRepository>();
            serviceLocator.RegisterRepository<IMediaFileShopRepository, MediaFileShopRepository>();
            serviceLocator.RegisterRepository<IMediaServerDirectoryRepository, MediaServerDirectoryRepository>();
            serviceLocator.RegisterRepository<IMediaServerFileRepository, MediaServerFileRepository>();
        }

        private void InitializePart1_4(IServiceLocator serviceLocator)
        {

        }

        private void InitializePart1_5(IServiceLocator serviceLocator)
        {

        }

        private void InitializePart1_6(IServiceLocator serviceLocator)
        {

        }

        private void InitializePart1_7(IServiceLocator serviceLocator)
        {

        }

        private void InitializePart1_8(IServiceLocator serviceLocator)
        {

        }

        /// <summary>
        /// Registers only the order document repository.
        /// </summary>
        private void InitializeOrderService(IServiceLocator serviceLocator)
        {
            serviceLocator.RegisterRepository<IOrderDocumentRepository, OrderDocumentRepository>();
        }
    }
}
