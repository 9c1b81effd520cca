using Catel.IoC;
using Catel.Services;
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Threading;
using System.Threading.Tasks;
using Torlenex.Core.Plugin;
using Torlenex.Core.Saver;
using Torlenex.Core.Services.Model;
using Torlenex.Core.Store;
using Torlenex.Core.Store.Model;
using Torlenex.JTLWawi.Modell;
using Torlenex.Projects.SupplyConnect.Data;
using Torlenex.Projects.SupplyConnect.Properties;
using Torlenex.Projects.SupplyConnect.Storage.Repository;
using Torlenex.Utils;
using Torlenex.Utils.Linq;
using Torlenex.Utils.Logging;
using Torlenex.Utils.Value;

namespace Torlenex.Projects.SupplyConnect.Plugins
{
    /// <summary>
    /// Definiert die Basis aller <see cref="IImporterService"/> Implementation mit den kleinsten gemeinsamen Mengen
    /// </summary>
    public abstract class SourceBaseService : ImporterBaseService, ISourceService
    {
        /// <summary>
        /// This instance is used only by the two TrackProcessingFinish methods, which delegate to
        /// each other under the same key, nameof(TrackProcessingFinish).
        /// </summary>
        private readonly DeprecationContextHelper _deprecationContextHelper = new DeprecationContextHelper();
        /// <summary>
        /// This is a single stopwatch per service instance. StartProcessing resumes it rather than
        /// resetting it, so repeated start and finish cycles add up in ProcessingTime.
        /// </summary>
        private readonly Stopwatch _stopwatch = new Stopwatch();

        /// <summary>
        /// Initialisiert eine neue Instanz der <see cref="SourceBaseService"/> Klasse.
        /// </summary>
        /// <param name="supplier">Der <see cref="SupplierModel"/> mit allen Details des Importers.</param>
        /// <param name="properties">Die Einstellungen des Importer.</param>
        protected SourceBaseService(SupplierModel supplier, PluginPropertiesModel[] properties, IStorageLogSession logSession, ILieferant jtlSupplier) : base(supplier, properties, logSession, jtlSupplier)
        {
        }

        /// <summary>
        /// Erstellt ein neues <see cref="SupplierProduct"/> Objekt
        /// </summary>
        /// <remarks>Diese Metode stellt ein neues <see cref="SupplierProduct"/> Objekt bereit. Überschreiben, wenn die Besonderheiten des Produktes eingearbeitet werden sollen.</remarks>
        public virtual SupplierProduct CreateSupplierProduct()
        {
            // A new product gets AddSupplierStock from the supplier settings only when
            // UpdateAddSupplierStock is set. Otherwise it keeps the SupplierProduct default.
            var supplierProduct = new SupplierProduct();
            if (Supplier.UpdateAddSupplierStock)
                supplierProduct.AddSupplierStock = Supplier.AddSupplierStock;
            return supplierProduct;
        }

        /// <summary>
        /// Bearbeitet ein <see cref="Torlenex.Core.Store.Model.SupplierProduct" /> Objekt
        /// </summary>
        /// <remarks>Diese Metode überprüft ein Produkt, bevor dieses abgerufen wird. Überschreiben, wenn die Quelle benutzt wird und von welcher stammt.</remarks>
        public virtual SupplierProduct ChangeSupplierProduct(SupplierProduct product)
        {
            // Without UpdateAddSupplierStock, the product's own AddSupplierStock value is left
            // untouched.
            if (Supplier.UpdateAddSupplierStock)
            {
                // In this mode the flag follows the product's stock: it is true only for stock
                // above zero. A missing stock falls back to the default via ElseDefault, and a
                // stock of 0 or less gives false.
                if (Supplier.AddSupplierStockOnlyIfGreaterThenZero)
                    product.AddSupplierStock = product.SupplierStock.ElseDefault() > 0;
                else
                    product.AddSupplierStock = Supplier.AddSupplierStock;
            }
            return product;
        }

        /// <summary>
        /// Bearbeitet ein Verkaufsprodukt, bevor dieses in den Model übernomen wird
        /// </summary>
        /// <param name="product">Product, welches der SalesProductSession entnommen werden kann.</param>
        /// <remarks>Diese Metode überprüft ein Produkt, bevor dieses abgerufen wird. Überschreiben, wenn die Quelle benutzt wird und von welcher stammt.</remarks>
        public virtual ISalesProductItem ChangeProduct(ISalesProductItem product)
        {
            // By default the item passes through unchanged. Overrides may return a different item.
            return product;
        }


        #region ISourceService
        /// <summary>
        /// Markiert das Ende der Bearbeitung
        /// </summary>
        /// <seealso cref="TrackProcessingFinishAsync(CancellationToken)"/>
        public virtual Task TrackProcessingFinish()
        {
            // The stopwatch is stopped before delegating. Stopping an already stopped Stopwatch
            // has no effect, so a second stop does not alter ProcessingTime.
            _stopwatch.Stop();
            return _deprecationContextHelper.ExecuteRecursionSafeAsync(nameof(TrackProcessingFinish), async () => await TrackProcessingFinishAsync(CancellationToken.None).ConfigureAwait(false));
        }

        /// <summary>
        /// Markiert das Ende der Bearbeitung
        /// </summary>
        public virtual Task TrackProcessingFinishAsync(CancellationToken cancellationToken = default)
        {
            // This uses the same recursion key as TrackProcessingFinish, so the helper treats both
            // entry points as one operation.
            _stopwatch.Stop();
            return _deprecationContextHelper.ExecuteRecursionSafeAsync(nameof(TrackProcessingFinish), async () => await TrackProcessingFinish().ConfigureAwait(false));
        }

        /// <summary>
        /// Markiert den Start der Bearbeitung
        /// </summary>
        public void StartProcessing() => _stopwatch.Start();

        /// <summary>
        /// Ruft die Zeit der Bearbeitung ab
        /// </summary>
        public TimeSpan ProcessingTime => _stopwatch.Elapsed;

        /// <summary>
        /// Greift auf die zu suchende Eigenschaften der <see cref="SourceBaseService"/> zu
        /// </summary>
        public virtual IEnumerable<IdentityToFind> SearchIdentifier
        {
            // The order of identities is kept: external number first, then supplier product
            // number, then EAN. An iterator is built anew on each enumeration.
            get
            {
                yield return IdentityToFind.Artikelnummer;
                yield return IdentityToFind.Lan;
                yield return IdentityToFind.Ean;
            }
        }
        #endregion
    }

    /// <summary>
    /// Definiert die Basis der Unterstützung und Ableitung aller <see cref="IImporterService"/> Implementation
    /// </summary>
    /// <typeparam name="TSupplierSession">Ein type der einen Zugriff auf das Quellsystem abbildet. Muss eine Implementation von <see cref="ISupplierProductSession"/> sein.</typeparam>
    /// <typeparam name="TSupplierFetchSession">Ein type der einen Zugriff auf das Quellsystem abbildet. Muss eine Implementation von <see cref="ISupplierProductFetchSession"/> sein.</typeparam>
    /// <typeparam name="TSalesSession">Ein type der einen Zugriff auf das Quellsystem abbildet. Muss eine Implementation von <see cref="ISalesProductSession"/> sein.</typeparam>
    public abstract class SourceBaseService<TSupplierSession, TSupplierFetchSession, TSalesSession> : SourceBaseService, ISupplierProductSourceService, ISalesProductSourceService, ISupplierProductFetchSourceService
        where TSupplierSession : class, ISupplierProductSession
        where TSupplierFetchSession : class, ISupplierProductFetchSession
        where TSalesSession : class, ISalesProductSession
    {
        /// <summary>
        /// Initialisiert eine neue Instanz der <see cref="SourceBaseService{TSupplierSession, TSupplierFetchSession, TSalesSession}"/> Klasse.
        /// </summary>
        /// <param name="supplier">Der <see cref="SupplierModel"/> mit allen Details des Importers.</param>
        /// <param name="properties">Die Einstellungen des Importer.</param>
        protected SourceBaseService(SupplierModel supplier, PluginPropertiesModel[] properties, IStorageLogSession logSession, ILieferant jtlSupplier) : base(supplier, properties, logSession, jtlSupplier)
        {
        }


        #region ISalesProductSourceService
        /// <inheritdoc cref="ISalesProductSourceService.FetchProducts(ICalculationService, IAvailabilityRepository)"/>
        /// <remarks>Diese Metode sollte deshalb nicht überschrieben werden.</remarks>
        ISalesProductSession ISalesProductSourceService.FetchProducts(ICalculationService calculationService, IAvailabilityRepository availabilityRepository)
        {
            // This is the only one of the explicit FetchProducts implementations here that wraps
            // construction failures.
            var typeFactory = this.GetTypeFactory();
            try
            {
                // A failing session constructor surfaces through reflection as a
                // TargetInvocationException.
                return (TSalesSession)typeFactory.CreateInstanceWithParametersAndAutoCompletion(typeof(TSalesSession), this, calculationService, availabilityRepository);
            }
            catch (System.Reflection.TargetInvocationException exception)
            {
                // The flattened inner exceptions are rethrown as one AggregateException, so
                // callers see the constructor's actual errors rather than the reflection wrapper.
                throw new AggregateException("Fehler bei der Instanzierung, TargetInvocationException", exception.FlattenInnerExceptions());
            }
        }
        #endregion

        #region ISupplierProductFetchSourceService
        /// <inheritdoc cref="ISupplierProductFetchSourceService.FetchProducts(ICalculationService, IAvailabilityRepository)"/> 
        /// <remarks>Diese Metode sollte deshalb nicht überschrieben werden.</remarks>
        ISupplierProductFetchSession ISupplierProductFetchSourceService.FetchProducts(ICalculationService calculationService, IAvailabilityRepository availabilityRepository)
        {
            // Construction follows the same pattern as the sales session, with the same wrapping
            // of TargetInvocationException.
            var typeFactory = this.GetTypeFactory();
            try
            {
                return (TSupplierFetchSession)typeFactory.CreateInstanceWithParametersAndAutoCompletion(typeof(TSupplierFetchSession), this, calculationService, availabilityRepository);
            }
            catch (System.Reflection.TargetInvocationException exception)
            {
                throw new AggregateException("Fehler bei der Instanzierung, TargetInvocationException", exception.FlattenInnerExceptions());
            }
        }
        #endregion

        #region ISupplierProductSourceService
        /// <inheritdoc cref="ISupplierProductSourceService.FetchProducts(ICalculationService, IAvailabilityRepository)"/> 
        /// <remarks>Diese Metode sollte deshalb nicht überschrieben werden.</remarks>
        ISupplierProductSession ISupplierProductSourceService.FetchProducts(ICalculationService calculationService, IAvailabilityRepository availabilityRepository)
        {
            // Construction follows the same pattern, with the same wrapping of
            // TargetInvocationException.
            var typeFactory = this.GetTypeFactory();
            try
            {
                return (TSupplierSession)typeFactory.CreateInstanceWithParametersAndAutoCompletion(typeof(TSupplierSession), this, calculationService, availabilityRepository);
            }
            catch (System.Reflection.TargetInvocationException exception)
            {
                throw new AggregateException("Fehler bei der Instanzierung, TargetInvocationException", exception.FlattenInnerExceptions());
            }
        }
        #endregion

        /// <summary>
        /// Greift auf Fremdschlüssel der zu suchende Eigenschaften der <see cref="SourceBaseService{TSupplierSession, TSupplierFetchSession, TSalesSession}"/> zu
        /// </summary>
        public virtual IEnumerable<IEntityAdditionalField> AdditionalIdentifierFields { get { yield break; } }
    }

    /// <summary>
    /// Definiert die Basis der Unterstützung und Ableitung von aller <see cref="IImporterService"/> Implementation, welche nur auf <see cref="SupplierProduct"/> bezug nehmen
    /// </summary>
    /// <typeparam name="TSupplierSession">Ein type der einen Zugriff auf das Quellsystem abbildet. Muss eine Implementation von <see cref="ISupplierProductSession"/> sein.</typeparam>
    /// <typeparam name="TSupplierFetchSession">Ein type der einen Zugriff auf das Quellsystem abbildet. Muss eine Implementation von <see cref="ISupplierProductFetchSession"/> sein.</typeparam>
    public abstract class SupplierOnlySourceBaseService<TSupplierSession, TSupplierFetchSession> : SourceBaseService, ISupplierProductSourceService, ISupplierProductFetchSourceService
        where TSupplierSession : class, ISupplierProductSession
        where TSupplierFetchSession : class, ISupplierProductFetchSession
    {
        /// <summary>
        /// Initialisiert eine neue Instanz der <see cref="SupplierOnlySourceBaseService{TSupplierSession, TSupplierFetchSession}"/> Klasse.
        /// </summary>
        /// <param name="supplier">Der <see cref="SupplierModel"/> mit allen Details des Importers.</param>
        /// <param name="properties">Die Einstellungen des Importer.</param>
        protected SupplierOnlySourceBaseService(SupplierModel supplier, PluginPropertiesModel[] properties, IStorageLogSession logSession, ILieferant jtlSupplier) : base(supplier, properties, logSession, jtlSupplier)
        {
        }

        #region ISupplierProductFetchSourceService
        /// <seealso cref="ISupplierProductFetchSourceService.FetchProducts(ICalculationService, IAvailabilityRepository)"/>
        /// <remarks>Diese Metode sollte deshalb nicht überschrieben werden.</remarks>
        ISupplierProductFetchSession ISupplierProductFetchSourceService.FetchProducts(ICalculationService calculationService, IAvailabilityRepository availabilityRepository)
        {
            // No exception wrapping happens here, so a TargetInvocationException from the session
            // constructor reaches the caller as thrown.
            var typeFactory = this.GetTypeFactory();
            return (TSupplierFetchSession)typeFactory.CreateInstanceWithParametersAndAutoCompletion(typeof(TSupplierFetchSession), this, calculationService, availabilityRepository);
        }
        #endregion

        #region ISupplierProductSourceService
        /// <seealso cref="ISupplierProductSourceService.FetchProducts(ICalculationService, IAvailabilityRepository)"/>
        /// <remarks>Diese Metode sollte deshalb nicht überschrieben werden.</remarks>
        ISupplierProductSession ISupplierProductSourceService.FetchProducts(ICalculationService calculationService, IAvailabilityRepository availabilityRepository)
        {
            var typeFactory = this.GetTypeFactory();
            return (TSupplierSession)typeFactory.CreateInstanceWithParametersAndAutoCompletion(typeof(TSupplierSession), this, calculationService, availabilityRepository);
        }
        #endregion

        /// <summary>
        /// Greift auf Fremdschlüssel der zu suchende Eigenschaften der <see cref="SupplierOnlySourceBaseService{TSupplierSession, TSupplierFetchSession}"/> zu
        /// </summary>
        public virtual IEnumerable<IEntityAdditionalField> AdditionalIdentifierFields { get { yield break; } }
    }

    /// <summary>
    /// Definiert die Basis der Unterstützung und Ableitung von aller <see cref="IImporterService"/> Implementation, welche auf <see cref="SalesProduct"/> und <see cref="ISupplierProductFetchSession"/> bezug nehmen
    /// </summary>
    /// <typeparam name="TSupplierFetchSession">Ein type der einen Zugriff auf das Quellsystem abbildet. Muss eine Implementation von <see cref="ISupplierProductFetchSession"/> sein.</typeparam>
    /// <typeparam name="TSalesSession">Ein type der einen Zugriff auf das Quellsystem abbildet. Muss eine Implementation von <see cref="ISalesProductSession"/> sein.</typeparam>
    public abstract class FetchSourceBaseService<TSupplierFetchSession, TSalesSession> : SourceBaseService, ISupplierProductFetchSourceService, ISalesProductSourceService
        where TSupplierFetchSession : class, ISupplierProductFetchSession
        where TSalesSession : class, ISalesProductSession
    {
        /// <summary>
        /// Initialisiert eine neue Instanz der <see cref="FetchSourceBaseService{TSupplierFetchSession, TSalesSession}"/> Klasse.
        /// </summary>
        /// <param name="supplier">Der <see cref="SupplierModel"/> mit allen Details des Importers.</param>
        /// <param name="properties">Die Einstellungen des Importer.</param>
        protected FetchSourceBaseService(SupplierModel supplier, PluginPropertiesModel[] properties, IStorageLogSession logSession, ILieferant jtlSupplier) : base(supplier, properties, logSession, jtlSupplier)
        {
        }


        #region ISalesProductSourceService
        /// <inheritdoc cref="ISalesProductSourceService.FetchProducts(ICalculationService, IAvailabilityRepository)"/>
        /// <remarks>Diese Metode sollte deshalb nicht überschrieben werden.</remarks>
        ISalesProductSession ISalesProductSourceService.FetchProducts(ICalculationService calculationService, IAvailabilityRepository availabilityRepository)
        {
            // A TargetInvocationException from construction is not wrapped here.
            var typeFactory = this.GetTypeFactory();
            return (TSalesSession)typeFactory.CreateInstanceWithParametersAndAutoCompletion(typeof(TSalesSession), this, calculationService, availabilityRepository);
        }
        #endregion

        #region ISupplierProductFetchSourceService
        /// <inheritdoc cref="ISupplierProductFetchSourceService.FetchProducts(ICalculationService, IAvailabilityRepository)"/> 
        /// <remarks>Diese Metode sollte deshalb nicht überschrieben werden.</remarks>
        ISupplierProductFetchSession ISupplierProductFetchSourceService.FetchProducts(ICalculationService calculationService, IAvailabilityRepository availabilityRepository)
        {
            var typeFactory = this.GetTypeFactory();
            return (TSupplierFetchSession)typeFactory.CreateInstanceWithParametersAndAutoCompletion(typeof(TSupplierFetchSession), this, calculationService, availabilityRepository);
        }
        #endregion

        /// <summary>
        /// Greift auf Fremdschlüssel der zu suchende Eigenschaften der <see cref="FetchSourceBaseService{TSupplierFetchSession, TSalesSession}"/> zu
        /// </summary>
        public virtual IEnumerable<IEntityAdditionalField> AdditionalIdentifierFields { get { yield break; } }
    }

    /// <summary>
    /// Definiert die Basis der Unterstützung und Ableitung von aller <see cref="IImporterService"/> Implementation, welche auf <see cref="SalesProduct"/> und <see cref="SupplierProduct"/> bezug nehmen
    /// </summary>
    /// <typeparam name="TSupplierSession">Ein type der einen Zugriff auf das Quellsystem abbildet. Muss eine Implementation von <see cref="ISupplierProductSession"/> sein.</typeparam>
    /// <typeparam name="TSalesSession">Ein type der einen Zugriff auf das Quellsystem abbildet. Muss eine Implementation von <see cref="ISalesProductSession"/> sein.</typeparam>
    public abstract class SourceBaseService<TSupplierSession, TSalesSession> : SourceBaseService, ISupplierProductSourceService, ISalesProductSourceService
        where TSupplierSession : class, ISupplierProductSession
        where TSalesSession : class, ISalesProductSession
    {
        /// <summary>
        /// Initialisiert eine neue Instanz der <see cref="SourceBaseService{TSupplierSession, TSalesSession}"/> Klasse.
        /// </summary>
        /// <param name="supplier">Der <see cref="SupplierModel"/> mit allen Details des Importers.</param>
        /// <param name="properties">Die Einstellungen des Importer.</param>
        protected SourceBaseService(SupplierModel supplier, PluginPropertiesModel[] properties, IStorageLogSession logSession, ILieferant jtlSupplier) : base(supplier, properties, logSession, jtlSupplier)
        {
        }

        #region ISalesProductSourceService
        /// <inheritdoc cref="ISalesProductSourceService.FetchProducts(ICalculationService, IAvailabilityRepository)"/>
        /// <remarks>Diese Metode sollte deshalb nicht überschrieben werden.</remarks>
        ISalesProductSession ISalesProductSourceService.FetchProducts(ICalculationService calculationService, IAvailabilityRepository availabilityRepository)
        {
            // Construction follows the same type-factory pattern. A TargetInvocationException is
            // not wrapped.
            var typeFactory = this.GetTypeFactory();
            return (TSalesSession)typeFactory.CreateInstanceWithParametersAndAutoCompletion(typeof(TSalesSession), this, calculationService, availabilityRepository);
        }
        #endregion

        #region ISupplierProductSourceService
        /// <inheritdoc cref="ISupplierProductSourceService.FetchProducts(ICalculationService, IAvailabilityRepository)"/> 
        /// <remarks>Diese Metode sollte deshalb nicht überschrieben werden.</remarks>
        ISupplierProductSession ISupplierProductSourceService.FetchProducts(ICalculationService calculationService, IAvailabilityRepository availabilityRepository)
        {
            var typeFactory = this.GetTypeFactory();
            return (TSupplierSession)typeFactory.CreateInstanceWithParametersAndAutoCompletion(typeof(TSupplierSession), this, calculationService, availabilityRepository);
        }
        #endregion
    }
}
