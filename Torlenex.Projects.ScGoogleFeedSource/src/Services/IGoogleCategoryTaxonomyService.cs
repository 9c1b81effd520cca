/*
 * Declares the category operations of the Google feed source. These are reading a category CSV
 * stream, collecting supplier and Google categories from feed item XML elements, merging and
 * combining the resulting trees, and finding the category path of a single item.
 */
using System.Collections.Generic;
using System.IO;
using System.Xml.Linq;
using Torlenex.Core.Saver;
using Torlenex.Projects.SupplyConnect.Models;

namespace Torlenex.Projects.ScGoogleFeedSource.Services
{
    /// <summary>
    /// Reads the category trees of a Google feed (supplier categories, Google taxonomy) and joins them.
    /// </summary>
    internal interface IGoogleCategoryTaxonomyService
    {
        string DefaultSupplierCategoryParentName { get; set; }

        string DefaultGoogleCategoryParentName { get; set; }

        IEnumerable<SupplierCategory> CrawleCategoryCsv(Stream categoryFileStream);

        IEnumerable<SupplierCategory> CrawleSupplierCategories(IEnumerable<XElement> items);

        /// <summary>
        /// Besides the categories, this reports through isGoogleCategoryId a flag about the items'
        /// Google category values.
        /// </summary>
        IEnumerable<SupplierCategory> CrawleGoogleCategories(IEnumerable<XElement> items, out bool isGoogleCategoryId);

        IEnumerable<SupplierCategory> MergeGoogleCategoryTreeWithProductTree(IEnumerable<SupplierCategory> googleCategoryTree, IEnumerable<SupplierCategory> foundedCategories);

        IEnumerable<string> FindCategory(KategoryItem treeRoot, XElement item);

        /// <summary>
        /// Both parent names are optional and default to null, beside the two settable default
        /// parent name properties.
        /// </summary>
        IEnumerable<SupplierCategory> CombineCategorieTrees(IEnumerable<SupplierCategory> supplierCategories, IEnumerable<SupplierCategory> googleCategories,
            string supplierCategoryParentName = null, string googleCategoryParentName = null);
    }
}
