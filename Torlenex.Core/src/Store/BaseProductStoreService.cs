/*
 * Base for services that store products. It holds the settings for a product import and accepts
 * article batches. Most setters call CheckDisposed and CheckStarted from BaseStoreService, so
 * those settings can only change before the thread pool starts. Both ProcessArticles overloads run
 * the same checks and then pass the work to the abstract ProcessArticlesInternal. The overload
 * that takes supplier pairs first merges each pair's supplier products into its SalesProduct,
 * lazily, as the articles are enumerated.
 */
using Catel;
using Catel.IoC;
using Catel.Services;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Threading;
using System.Threading.Tasks;
using Torlenex.Core.Model;
using Torlenex.Core.Saver;
using Torlenex.Core.Store.Model;
using Torlenex.JTLWawi.Modell;
using Torlenex.Licensing;
using Torlenex.Mvvm;
using Torlenex.Utils;
using Torlenex.Utils.Service;

namespace Torlenex.Core.Store
{
    /// <summary>
    /// Basis Klasse für Produkt Speicherung
    /// </summary>
    public abstract class BaseProductStoreService : BaseStoreService, IProductStoreService
    {
        #region Consts
        /// <summary>
        /// This is the only setting field with a non-default start value: creating missing
        /// suppliers is on unless switched off.
        /// </summary>
        private bool _createSupplierIfNotExist = true;
        private bool _autoResizePictures;
        private IEnumerable<string> _baseCategorie;
        private KategoryItem _categories;
        private CompareLanguageModes _compareDefaultAndSystemLanguageModeForMatching;
        private ProductCreationMode _creationMode;
        private ISteuerklasse _defaultTaxClass;
        private EoLMode _eolMode;
        private bool _executeProductChangedWorkflow;
        private bool _executeProductCreatedWorkflow;
        private FatherPriceRecalculationMode _fatherPriceRecalculationMode;
        private string _globalExistingProductFeatureValueName;
        private bool _ifNoCategoryAddToBaseCategorie;
        private string _localUnkownProductFeatureValueName;
        private bool _mergeChildProductsToNewFather;
        private bool _onlyVisibleInShopIfLieferant;
        /// <summary>
        /// Null leaves the minimum picture size unset, which is different from a size of zero.
        /// </summary>
        private double? _pictureMinSize;
        private IEnumerable<IChararistic> _preparedChararistics;
        private decimal _productFeatureValueMatchingRatio;
        private PricePurity? _roundNetGrossPrices;
        private IEnumerable<int> _shops;
        private bool _updateAvaragePurchasePriceAutomatic;
        private bool _updatePictures;
        private bool _updatePrices;
        private bool _visibleInShop;
        #endregion

        #region Methods
        /// <summary>
        /// Initializes a new instance of the <see cref="BaseProductStoreService" /> class.
        /// </summary>
        protected BaseProductStoreService(IThreadPoolService threadPoolService, IProgressTrackingService progressTrackingService)
            : base(threadPoolService, progressTrackingService)
        {
        }
        #endregion

        #region Properties

        /// <summary>
        /// Setter pattern shared by most settings below. CheckDisposed rejects a disposed service,
        /// and CheckStarted throws InvalidOperationException once ThreadPoolService.IsStarted is
        /// true. All of these values must therefore be set before processing begins.
        /// </summary>
        public PricePurity? RoundNetGrossPrices
        {
            get => _roundNetGrossPrices;
            set
            {
                CheckDisposed();
                CheckStarted();
                _roundNetGrossPrices = value;
            }
        }
        public ISteuerklasse DefaultTaxClass
        {
            get => _defaultTaxClass;
            set
            {
                CheckDisposed();
                CheckStarted();
                _defaultTaxClass = value;
            }
        }

        public bool CreateSupplierIfNotExist
        {
            get => _createSupplierIfNotExist;
            set
            {
                CheckDisposed();
                CheckStarted();
                _createSupplierIfNotExist = value;
            }
        }

        public ProductCreationMode CreationMode
        {
            get => _creationMode;
            set
            {
                CheckDisposed();
                CheckStarted();
                _creationMode = value;
            }
        }

        public FatherPriceRecalculationMode FatherPriceRecalculationMode
        {
            get => _fatherPriceRecalculationMode;
            set
            {
                CheckDisposed();
                CheckStarted();
                _fatherPriceRecalculationMode = value;
            }
        }

        public EoLMode EolMode
        {
            get => _eolMode;
            set
            {
                CheckDisposed();
                CheckStarted();
                _eolMode = value;
            }
        }

        public bool IfNoCategoryAddToBaseCategorie
        {
            get => _ifNoCategoryAddToBaseCategorie;
            set
            {
                CheckDisposed();
                CheckStarted();
                _ifNoCategoryAddToBaseCategorie = value;
            }
        }

        public bool MergeChildProductsToNewFather
        {
            get => _mergeChildProductsToNewFather;
            set
            {
                CheckDisposed();
                CheckStarted();
                _mergeChildProductsToNewFather = value;
            }
        }

        public string LocalUnkownProductFeatureValueName
        {
            get => _localUnkownProductFeatureValueName;
            set
            {
                CheckDisposed();
                CheckStarted();
                _localUnkownProductFeatureValueName = value;
            }
        }

        public string GlobalExistingProductFeatureValueName
        {
            get => _globalExistingProductFeatureValueName;
            set
            {
                CheckDisposed();
                CheckStarted();
                _globalExistingProductFeatureValueName = value;
            }
        }

        /// <summary>
        /// The range check runs before the disposed and started checks. An out-of-range value
        /// throws ArgumentOutOfRangeException whatever state the service is in. Both ends are
        /// inclusive: 0, 0.8 and 1 are accepted, while -0.1 and 1.2 throw.
        /// </summary>
        public decimal ProductFeatureValueMatchingRatio
        {
            get => _productFeatureValueMatchingRatio;
            set
            {
                if (value < 0M || value > 1M)
                {
                    throw new ArgumentOutOfRangeException(nameof(value), value, "Der wert muss zwischen 0 und 1 sein.");
                }

                CheckDisposed();
                CheckStarted();
                _productFeatureValueMatchingRatio = value;
            }
        }

        public CompareLanguageModes CompareDefaultAndSystemLanguageModeForMatching
        {
            get => _compareDefaultAndSystemLanguageModeForMatching;
            set
            {
                CheckDisposed();
                CheckStarted();
                _compareDefaultAndSystemLanguageModeForMatching = value;
            }
        }

        public IEnumerable<int> Shops
        {
            get => _shops;
            set
            {
                CheckDisposed();
                CheckStarted();
                _shops = value;
            }
        }

        public bool OnlyVisibleInShopIfLieferant
        {
            get => _onlyVisibleInShopIfLieferant;
            set
            {
                CheckDisposed();
                CheckStarted();
                _onlyVisibleInShopIfLieferant = value;
            }
        }

        public bool UpdatePrices
        {
            get => _updatePrices;
            set
            {
                CheckDisposed();
                CheckStarted();
                _updatePrices = value;
            }
        }

        public bool UpdatePictures
        {
            get => _updatePictures;
            set
            {
                CheckDisposed();
                CheckStarted();
                _updatePictures = value;
            }
        }

        public double? PictureMinSize
        {
            get => _pictureMinSize;
            set
            {
                CheckDisposed();
                CheckStarted();
                _pictureMinSize = value;
            }
        }

        public bool AutoResizePictures
        {
            get => _autoResizePictures;
            set
            {
                CheckDisposed();
                CheckStarted();
                _autoResizePictures = value;
            }
        }

        public bool VisibleInShop
        {
            get => _visibleInShop;
            set
            {
                CheckDisposed();
                CheckStarted();
                _visibleInShop = value;
            }
        }

        /// <summary>
        /// This plain auto-property has no disposed or started guard, so it can change at any time,
        /// including during processing.
        /// </summary>
        public bool CleanUpCreatedCategories { get; set; }

        public KategoryItem Categories
        {
            get => _categories;
            set
            {
                CheckDisposed();
                CheckStarted();
                _categories = value;
            }
        }

        /// <summary>
        /// Only the disposed check applies here, so this flag, and ExecuteProductChangedWorkflow
        /// below, can still be toggled after processing has started.
        /// </summary>
        public bool ExecuteProductCreatedWorkflow
        {
            get => _executeProductCreatedWorkflow;
            set
            {
                CheckDisposed();
                _executeProductCreatedWorkflow = value;
            }
        }

        public bool ExecuteProductChangedWorkflow
        {
            get => _executeProductChangedWorkflow;
            set
            {
                CheckDisposed();
                _executeProductChangedWorkflow = value;
            }
        }

        public IEnumerable<IChararistic> PreparedChararistics
        {
            get => _preparedChararistics;
            set
            {
                CheckDisposed();
                CheckStarted();
                _preparedChararistics = value;
            }
        }

        public bool UpdateAvaragePurchasePriceAutomatic
        {
            get => _updateAvaragePurchasePriceAutomatic;
            set
            {
                CheckDisposed();
                CheckStarted();
                _updateAvaragePurchasePriceAutomatic = value;
            }
        }

        /// <summary>
        /// Pattern match: false when Categories is null or its IsFinished is false, and true only
        /// for a non-null tree marked finished.
        /// </summary>
        public bool CategoriesInitilized => Categories is {IsFinished: true};

        public IEnumerable<string> BaseCategorie
        {
            get => _baseCategorie;
            set
            {
                CheckDisposed();
                CheckStarted();
                _baseCategorie = value;
            }
        }
        /// <summary>
        /// Entry point for plain article batches. When no token is passed, CancellationToken.None
        /// is used, so ProcessArticlesInternal always gets a usable token.
        /// </summary>
        public Task ProcessArticles(IEnumerable<SalesProduct> articles, ISeoConfiguration configuration = null, CancellationToken? cancellationToken = null)
        {
            CheckDisposed();
            CheckStarted();
            return ProcessArticlesInternal(articles, configuration, cancellationToken ?? CancellationToken.None);
        }
        /// <summary>
        /// Checks state here, then calls the other overload, which checks again before delegating.
        /// Because ConcatArticleData is an iterator, nothing is merged until the subclass
        /// enumerates the articles.
        /// </summary>
        public Task ProcessArticles(IEnumerable<KeyValuePair<SalesProduct, IEnumerable<MinimalSupplierProduct>>> articles, ISeoConfiguration configuration = null, CancellationToken? cancellationToken = null)
        {
            CheckDisposed();
            CheckStarted();
            return ProcessArticles(ConcatArticleData(articles), configuration, cancellationToken);
        }
        /// <summary>
        /// Adds every supplier product of a pair into the key's SupplierProducts list, then yields
        /// the key. The list is changed in place on the caller's SalesProduct objects. Each new
        /// enumeration of the result runs the additions again. For example, a pair with 2 supplier
        /// products adds 2 items per pass.
        /// </summary>
        private static IEnumerable<SalesProduct> ConcatArticleData(IEnumerable<KeyValuePair<SalesProduct, IEnumerable<MinimalSupplierProduct>>> articles)
        {
            foreach (var keyValuePair in articles)
            {
                foreach (var data in keyValuePair.Value)
                {
                    keyValuePair.Key.SupplierProducts.Add(data);
                }

                yield return keyValuePair.Key;
            }
        }

        /// <summary>
        /// Marked obsolete with error set to true, so any call to it fails to compile. The body
        /// only demands non-null arguments and then answers true.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Advanced)]
        [Obsolete("Nicht mehr benutzer, Dazu gibt es den IMapperService. Use `IMapperService` instead. Will be removed in version 4.5.0.", true)]
        protected virtual bool IsFieldUpdateable<T, TEntity>(System.Linq.Expressions.Expression<Func<TEntity, T>> expression, TEntity artikel) where TEntity : class, IEntity
        {
            Argument.IsNotNull(() => expression);
            Argument.IsNotNull(() => artikel);

            return true;
        }

        /// <summary>
        /// Subclasses do the real import here, after the public overloads have checked disposal and
        /// start state and replaced a missing token.
        /// </summary>
        protected abstract Task ProcessArticlesInternal(IEnumerable<SalesProduct> articles, ISeoConfiguration configuration, CancellationToken cancellationToken);
    }
}
#endregion
