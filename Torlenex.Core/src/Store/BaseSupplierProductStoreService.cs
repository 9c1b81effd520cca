/*
 * Takes batches of supplier products and hands them to a subclass's processing routine, once the
 * CheckDisposed and CheckStarted guards have passed. The constructor seeds the identity kinds used
 * to match products. The IdentifierFields setter rejects several other kinds, so only the
 * remaining ones can be configured. EolMode and IdentifierFields run both guards on every change.
 * The workflow and supplier-constraint flags run only CheckDisposed. ProcessSupplierProducts is
 * the public entry point, and ProcessSupplierProductsInternal is where subclasses do the work.
 */
using Torlenex.Core.Store.Model;
using Torlenex.Utils.Service;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;

namespace Torlenex.Core.Store
{
    public abstract class BaseSupplierProductStoreService : BaseStoreService, ISupplierProductStoreService
    {
        private bool _allowToCreateNewSupplierContraints;
        private EoLMode _eolMode;
        private bool _executeProductChangedWorkflow;

        #region Constructors

        protected BaseSupplierProductStoreService(IThreadPoolService threadPoolService, IProgressTrackingService progressTrackingService)
            : base(threadPoolService, progressTrackingService)
        {
            // The constructor assigns through the sealed override, so the setter's guards and
            // checks run here too; none of these four kinds is rejected, so construction passes
            // them to the base.
            IdentifierFields = new[]
            {
                Saver.IdentityToFind.Lan,
                Saver.IdentityToFind.Artikelnummer,
                Saver.IdentityToFind.Id,
                Saver.IdentityToFind.Ean
            };
        }
        #endregion

        #region Implementation members

#pragma warning disable S3355 // Boolean expressions should not be gratuitous
        public sealed override Saver.IdentityToFind[] IdentifierFields
        {
            get => base.IdentifierFields;
            set
            {
                CheckDisposed();
                CheckStarted();
                // A null array skips every check below and reaches the base unchanged. Each
                // rejected kind throws NotSupportedException before anything is stored. For
                // example, {Ean, Isbn} passes the first three checks, throws at the Isbn check,
                // and the base keeps its previous value.
                if (value != null)
                {
                    if (value.Any(x => x == Saver.IdentityToFind.Artikelname))
                        throw new NotSupportedException();
                }

                if (value != null)
                {
                    if (value.Any(x => x == Saver.IdentityToFind.Asin))
                        throw new NotSupportedException();
                }

                if (value != null)
                {
                    if (value.Any(x => x == Saver.IdentityToFind.Epid))
                        throw new NotSupportedException();
                }

                if (value != null)
                {
                    if (value.Any(x => x == Saver.IdentityToFind.Isbn))
                        throw new NotSupportedException();
                }

                if (value != null)
                {
                    if (value.Any(x => x == Saver.IdentityToFind.Upc))
                        throw new NotSupportedException();
                }
                // Reached only when the array is null or contains none of the five rejected kinds.
                base.IdentifierFields = value;
            }
        }
#pragma warning restore S3355 // Boolean expressions should not be gratuitous
        /// <summary>
        /// Starts as an empty sequence rather than null, so callers can enumerate it without a null
        /// check.
        /// </summary>
        public IEnumerable<int> Shops { get; set; } = Enumerable.Empty<int>();

        public bool VisibleInShop { get; set; }
        public bool AutoActivateNoteSupplierStockOnStock { get; set; }

        public bool ExecuteProductChangedWorkflow
        {
            get => _executeProductChangedWorkflow;
            set
            {
                CheckDisposed();
                _executeProductChangedWorkflow = value;
            }
        }

        public bool AllowToCreateNewSupplierContraints
        {
            get => _allowToCreateNewSupplierContraints;
            set
            {
                CheckDisposed();
                _allowToCreateNewSupplierContraints = value;
            }
        }

        /// <summary>
        /// Unlike the two flags above, this setting also runs CheckStarted, like IdentifierFields.
        /// </summary>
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


        public Task ProcessSupplierProducts(IEnumerable<SupplierProduct> products, System.Threading.CancellationToken? cancellationToken = null)
        {
            CheckDisposed();
            CheckStarted();
            // A missing token becomes CancellationToken.None, so the abstract method always
            // receives a concrete token.
            if (cancellationToken is null)
                cancellationToken = System.Threading.CancellationToken.None;

            return ProcessSupplierProductsInternal(products, cancellationToken.Value);
        }

        /// <summary>
        /// Processes the <paramref name="products"/> supplier products.
        /// </summary>
        /// <param name="products">The supplier products.</param>
        /// <param name="canellationToken">The cancellation token.</param>
        protected abstract Task ProcessSupplierProductsInternal(IEnumerable<SupplierProduct> products, System.Threading.CancellationToken canellationToken);
        #endregion
    }
}
