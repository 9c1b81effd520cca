/*
 * Builds a tree of product categories in the product database. Each node is looked up or created
 * under its parent's database id and can receive generated SEO data. For nodes that are new, or
 * when overwriting is requested, it also writes the image, attributes, description, sort order and
 * SEO name. InitializeCategoryTreeInternal schedules one CreateCategory task per node, with each
 * child enqueued on its parent's task handle instead of directly on the pool. The root is kept in
 * _tree and returned when processing ends. Database lookups and updates are retried five times
 * with 200 ms pauses, and only the last failure is logged.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;

using Catel;
using Catel.IoC;

using Common.Logging;

using Torlenex.Core.Database;
using Torlenex.Core.Saver;
using Torlenex.Core.Services;
using Torlenex.Core.Store;
using Torlenex.JTLWawi;
using Torlenex.JTLWawi.Extensions;
using Torlenex.JTLWawi.Features;
using Torlenex.JTLWawi.Modell;
using Torlenex.Utils.Service;
using Torlenex.Utils.Value;

namespace Torlenex.Store
{
    internal class CategoryStoreService : BaseCategoryStoreService
    {
        #region Static Fields

        private static readonly ILog logger = LogManager.GetLogger(typeof(CategoryStoreService));

        #endregion

        #region Fields

        private readonly IJtlWawiDatabaseService _jtlWawiDatabaseService;

        /// <summary>
        /// Root of the tree passed to the latest InitializeCategoryTreeInternal call; ProcessFinish
        /// returns it, and a later call on the same instance overwrites it.
        /// </summary>
        private KategoryItem _tree;

        #endregion

        #region Constructors and Destructors

        public CategoryStoreService(IThreadPoolService threadPoolService, IProgressTrackingService progressTrackingService, IJtlWawiDatabaseService jtlWawiDatabaseService) : base(threadPoolService, progressTrackingService)
        {
            _jtlWawiDatabaseService = jtlWawiDatabaseService;
        }

        #endregion

        #region Methods

        /// <summary>
        /// Writes the node's image to the category with the node's database id, using whichever
        /// image feature the service supports. The single-image feature is preferred and the
        /// multi-image feature is the fallback; with neither, nothing happens. Errors are logged
        /// and not rethrown, so a failed image upload does not stop the rest of the category
        /// update.
        /// </summary>
        private static void UploadImage(IProductService artService, IKategorieItem iItem, KategoryItem item)
        {
            // Returns when there is no id or no image value, so only a present image is uploaded.
            if (iItem.WawiID == null || item.Image == (May<Uri>) null || !item.Image.HasValue)
                return;
            // Unwraps the Uri; the null fallback is not reached because HasValue was checked
            // above.
            var path = item.Image.Else((Uri) null);
            if (artService.SupportsFeature<IKategorieBildServiceFeature>())
            {
                try
                {
                    var kArtService = (IKategorieBildServiceFeature) artService;
                    kArtService.SetCategoryImage(iItem.WawiID.Value, path, true);
                }
                catch (NotSupportedException nse)
                {
                    logger.Warn("Ein nicht Unterstützer Vorgang wurde ausgeführt.", nse);
                }
                catch (Exception ex)
                {
                    logger.Error("Fehler beim Setzen des Bildes in der Kategorie " + item.Name, ex);
                }
            }
            else if (artService.SupportsFeature<IKategorieBilderServiceFeature>())
            {
                try
                {
                    var kArtService = (IKategorieBilderServiceFeature) artService;
                    kArtService.SetCategoryImage(iItem.WawiID.Value, path, null);
                }
                catch (NotSupportedException nse)
                {
                    logger.Warn("Ein nicht Unterstützer Vorgang wurde ausgeführt.", nse);
                }
                catch (Exception ex)
                {
                    logger.Error("Fehler beim Setzen des Bildes in der Kategorie " + item.Name, ex);
                }
            }
        }

        /// <summary>
        /// Rejects a null tree or one whose root is already initialized, then schedules the whole
        /// tree. The returned continuation runs once processing ends, whether it succeeded or
        /// failed, and yields the same root object; cancelling the token cancels the continuation.
        /// </summary>
        protected override Task<KategoryItem> InitializeCategoryTreeInternal(KategoryItem current, ISeoConfiguration configuration, bool overwriteExistingCategoryData,
            CancellationToken cancellationToken)
        {
            if (current == null)
            {
                throw new ArgumentNullException(nameof(current), "Bitte Kategory Tree für die Verarbeitung übergeben");
            }

            if (((IKategorieItem) current).IsInit)
            {
                throw new ArgumentException("Der Kategoriebaum ist bereits Initialisiert", nameof(current));
            }

            // The root is passed no parent task, so its work goes straight to ThreadPoolService
            // and every descendant is chained below it.
            CreateCategories(current, UseSystemLanguage, configuration, overwriteExistingCategoryData, null);
            // Stored before processing starts so that ProcessFinish has the tree to return.
            _tree = current;
            return StartProcessing(cancellationToken).ContinueWith(ProcessFinish, cancellationToken);
        }

        private KategoryItem ProcessFinish(Task task)
        {
            return _tree;
        }

        /// <summary>
        /// Walks the tree depth-first, enqueueing each node's CreateCategory and passing the
        /// resulting task handle down to its children.
        /// </summary>
        private void CreateCategories(KategoryItem current, bool system, ISeoConfiguration configuration, bool overwriteExistingCategoryData, ITask parentTask)
        {
            // Example: for root -> A -> B, root is enqueued on ThreadPoolService, A on root's task
            // and B on A's task.
            var t = (parentTask == null) ? ThreadPoolService.Enqueue(() => CreateCategory(current, system, configuration, overwriteExistingCategoryData)) : parentTask.Enqueue(() => CreateCategory(current, system, configuration, overwriteExistingCategoryData));

            foreach (var item in current)
            {
                CreateCategories(item, system, configuration, overwriteExistingCategoryData, t);
            }
        }

        /// <summary>
        /// Resolves the node's database id first. With a positive id, it applies SEO transformation
        /// and, for new nodes or when overwriting is requested, writes the category's data. Every
        /// path calls SetFinished. The session log records the node's final state unless its id is
        /// null or zero.
        /// </summary>
        private void CreateCategory(KategoryItem current, bool system, ISeoConfiguration configuration, bool overwriteExistingCategoryData)
        {
            // Starts as unmodified. EnsureCategory may switch it to New and the overwrite path to
            // ExistingModified; whichever value is last is the one logged.
            current.State = CategoryState.ExistingUnModified;

            // Acquired for this node only and disposed when the node is done.
            using (var artService = _jtlWawiDatabaseService.GetElementByTenant<IProductService>(Tenant))
            {
                IKategorieItem iItem = current;
                EnsureCategory(current, system, artService);
                // Without a positive id the category cannot be updated, so the node is finished
                // early; a negative id is still logged, a null or zero id is not.
                if (iItem.WawiID == null || iItem.WawiID <= 0)
                {
                    iItem.SetFinished();
                    if (iItem.WawiID != null && iItem.WawiID != 0)
                        LogSession?.Log(current, current.State);

                    return;
                }

                // Runs only when a configuration is given, and before the writes below, so
                // whatever it sets on the node is seen by them.
                if (configuration != null)
                {
                    var seoService = this.GetDependencyResolver().Resolve<ISeoGenerationService>();
                    seoService.TransformSeoInformation(configuration, current);
                }

                // Existing categories are left as they are unless overwriting is requested; newly
                // created ones are always filled.
                if (overwriteExistingCategoryData || current.State == CategoryState.New)
                {
                    if (current.State != CategoryState.New)
                    {
                        current.State = CategoryState.ExistingModified;
                    }

                    UploadImage(artService, iItem, current);
                    // Attribute values are sent as strings; a null value stays null instead of
                    // becoming empty text.
                    if (current.Attributes != null && current.Attributes.Count > 0)
                    {
                        artService.AddOrUpdateKategorieAttribute(iItem.WawiID.Value, false, current.Attributes.Select(x => new KeyValuePair<string, string>(x.Key, x.Value?.ToString())).ToArray());
                    }

                    // Up to five attempts to fetch, change and save the category row. The loop
                    // ends at once when none of the three fields has a value, and after the first
                    // save that does not throw.
                    for (var i = 0; i < 5; i++)
                    {
                        if (!current.Description.HasValue && !current.Sort.HasValue && !current.SeoName.HasValue)
                            break;
                        try
                        {
                            // The id is known to be positive here, so the default is never used.
                            var eCategory = artService.FindCategory(iItem.WawiID.GetValueOrDefault());
                            if (current.Description.HasValue)
                            {
                                eCategory.Beschreibung = current.Description.ForceGetValue();
                            }

                            if (current.Sort.HasValue)
                            {
                                eCategory.Sort = current.Sort.ForceGetValue();
                            }

                            if (current.SeoName.HasValue)
                            {
                                eCategory.Seo = current.SeoName.ForceGetValue();
                            }

                            artService.AddOrUpdateKategorie(eCategory);
                            break;
                        }
                        catch (Exception ex)
                        {
                            // Waits 200 ms before the next attempt. Only the fifth failure (i ==
                            // 4) is logged, and after it the loop ends with the fields unsaved.
                            ThreadHelper.Sleep(200);
                            if (i >= 4)
                            {
                                logger.ErrorFormat("Fehler beim Update der Kategorie, {0}", ex, ex?.Message);
                            }
                        }
                    }
                }

                iItem.SetFinished();
                if (iItem.WawiID == 0)
                    return;
                LogSession?.Log(current, current.State);
            }
        }

        /// <summary>
        /// Looks up or creates the node's category under its parent's id, in the system or local
        /// variant chosen by the flag. A node whose id is already zero is skipped. Failures never
        /// leave this method: after the fifth attempt the error is logged and the id stays as it
        /// was.
        /// </summary>
        private static void EnsureCategory(KategoryItem current, bool system, IProductService artService)
        {
            if (((IKategorieItem) current).WawiID.Equals(0))
                return;
            for (var i = 0; i < 5; i++)
            {
                try
                {
                    if (system)
                    {
                        EnsureCategorySystem(current, artService);
                    }
                    else
                    {
                        EnsureCategoryLocal(current, artService);
                    }
                }
                catch (Exception ex)
                {
                    ThreadHelper.Sleep(200);
                    if (i >= 4)
                    {
                        logger.Error("Fehler beim Ermitteln des Kategorie Pfades", ex);
                    }

                    continue;
                }

                // Reached only when the attempt did not throw, ending the retries; the catch above
                // uses continue to try again.
                break;
            }
        }

        /// <summary>
        /// Resolves the node's id by its name beneath the parent's id and marks the node New if the
        /// category had to be created. When the parent has no id, nothing is looked up. If the
        /// node's id is still null afterwards, a fatal entry is logged but processing continues.
        /// </summary>
        private static void EnsureCategoryLocal(KategoryItem current, IProductService artService)
        {
            IKategorieItem iCat = current;
            var parentWawiId = ((IKategorieItem) current.Parent).WawiID;
            if (parentWawiId != null)
            {
                var created = false;
                // The one-element path ensures only this node's own name; the out flag tells
                // whether it had to be created.
                iCat.WawiID = artService.EnsureKategoriePath(new[] {current.Name}, parentWawiId.Value, out created);
                if (created)
                {
                    current.State = CategoryState.New;
                }
            }

            if (iCat.WawiID == null)
            {
                logger.FatalFormat("Es wurde keine Id Gefunden. Abbruch?");
            }
        }

        /// <summary>
        /// Same steps as EnsureCategoryLocal, but through EnsureKategoriePathSystem; EnsureCategory
        /// chooses it when the system flag is set.
        /// </summary>
        private static void EnsureCategorySystem(KategoryItem current, IProductService artService)
        {
            IKategorieItem iCat = current;
            var parentWawiId = ((IKategorieItem) current.Parent).WawiID;
            if (parentWawiId != null)
            {
                var created = false;
                iCat.WawiID = artService.EnsureKategoriePathSystem(new[] {current.Name}, parentWawiId.Value, out created);
                if (created)
                {
                    current.State = CategoryState.New;
                }
            }

            if (iCat.WawiID == null)
            {
                logger.FatalFormat("Es wurde keine Id Gefunden. Abbruch?");
            }
        }

        #endregion
    }
}
