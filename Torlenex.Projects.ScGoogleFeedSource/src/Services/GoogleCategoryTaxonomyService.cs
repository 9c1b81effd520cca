/*
 * Turns category data into flat lists of SupplierCategory records that are linked by parent ids.
 * The sources are a Google taxonomy text file, where each line holds an id, " - " and a " >
 * "-separated path, and the product_type and google_product_category elements of feed items. Each
 * path segment is normalized the same way: an empty name becomes "Ohne Kategorie", spaces become
 * underscores, letters are lowercased, and each segment is prefixed with ">". Ids built from the
 * file, from feed items and by FindCategory can therefore be compared as strings.
 * MergeGoogleCategoryTreeWithProductTree keeps only the file branches that feed categories point
 * to, and CombineCategorieTrees places supplier and Google roots above two lists and returns them
 * as one sequence.
 */
using Catel;
using Catel.Services;
using JetBrains.Annotations;
using System;
using System.Collections.Generic;
using System.ComponentModel.Composition;
using System.IO;
using System.Linq;
using System.Xml.Linq;
using Torlenex.Core.Saver;
using Torlenex.Projects.SupplyConnect.Models;
using Torlenex.Utils;

namespace Torlenex.Projects.ScGoogleFeedSource.Services
{
    internal class GoogleCategoryTaxonomyService : ServiceBase, IGoogleCategoryTaxonomyService
    {
        #region IGoogleCategoryTaxonomyService

        /// <inheritdoc />
        public string DefaultSupplierCategoryParentName { get; set; } = "Lieferant";

        /// <inheritdoc />
        public string DefaultGoogleCategoryParentName { get; set; } = "Google";

        /// <inheritdoc />
        public IEnumerable<SupplierCategory> CrawleCategoryCsv(Stream categoryFileStream)
        {
            // Lines starting with "#" are skipped. Every other line becomes a token, and invalid
            // tokens are filtered out afterwards.
            IList<CatToken> lines = new List<CatToken>();
            // Disposing the StreamReader also closes the caller's stream.
            using (TextReader reader = new StreamReader(categoryFileStream)) {
                while (true) {
                    string line = reader.ReadLine();
                    if (line == null)
                        break;
                    if (!line.StartsWith("#"))
                        lines.Add(new CatToken(line));
                }
            }

            // Sorting by path puts a parent line such as "A" before "A > B". The parent's entry,
            // carrying its own id, therefore already exists when the child line is reached.
            CatToken[] tokens = lines.Where(x => x.Valid).OrderBy(x => x.CategoryPath).ToArray();
            IDictionary<string, SupplierCategory> categories = new Dictionary<string, SupplierCategory>();
            foreach (CatToken token in tokens)
            {
                // Holds the normalized path of the previous segment, used to look up the parent
                // entry; it is null for the first segment.
                string parentPath = null;

                // for each sub category do:
                var path = string.Empty;
                foreach (var categoryName in token.Categories) {
                    string name = categoryName;
                    if (string.IsNullOrEmpty(name))
                        name = "Ohne Kategorie";
                    // Example: "Home Garden > Kitchen" builds ">home_garden" and then
                    // ">home_garden>kitchen". These paths are only dictionary keys here, not
                    // category ids.
                    path = path + ">" + name.Replace(" ", "_").ToLower();

                    // create category
                    if (!categories.ContainsKey(path)) {
                        SupplierCategory parent = null;
                        if (parentPath != null)
                            categories.TryGetValue(parentPath, out parent);
                        // Each category created while walking this token gets ">" plus the token's
                        // id. Its parent id is the CategoryId of the entry stored under the
                        // previous path. A path already present keeps the entry of the line that
                        // first created it.
                        categories.Add(path, new SupplierCategory(">" + token.CatId, name, null, parent?.CategoryId));
                    }

                    parentPath = path;
                }
            }

            return categories.Select(x => x.Value);
        }

        /// <inheritdoc />
        public IEnumerable<SupplierCategory> CrawleSupplierCategories(IEnumerable<XElement> items)
        {
            // Flattens every product_type element of every item. Distinct compares raw strings, so
            // "A>B" and "A > B" are both split, but they produce the same ids and the ContainsKey
            // check adds them once.
            IEnumerable<IEnumerable<string>> paths = items.SelectMany(x => x.Elements(GoogleFeedStatics.Multi.ProductType)).Select(x => x?.Value ?? string.Empty).Distinct().Select(x => x.Split('>').Select(y => y.Trim()));
            Dictionary<string, SupplierCategory> categories = new Dictionary<string, SupplierCategory>();
            foreach (IEnumerable<string> pathParts in paths) {
                string parentId = null;
                string categoryId = string.Empty;
                foreach (string part in pathParts) {
                    string name = part;
                    if (string.IsNullOrEmpty(name))
                        name = "Ohne Kategorie";
                    // Here the id is the normalized path itself. For example, "Shoes > Running
                    // Shoes" yields ">shoes" and ">shoes>running_shoes", and the second has
                    // ">shoes" as its parent.
                    categoryId = categoryId + ">" + name.Replace(" ", "_").ToLower();
                    if (!categories.ContainsKey(categoryId))
                        categories.Add(categoryId, new SupplierCategory(categoryId, name, null, parentId));

                    parentId = categoryId;
                }
            }

            return categories.Select(x => x.Value);
        }

        /// <inheritdoc />
        public IEnumerable<SupplierCategory> CrawleGoogleCategories(IEnumerable<XElement> items, out bool isGoogleCategoryId)
        {
            // select distinct google category path out of item list
            IEnumerable<IEnumerable<string>> paths = items.Select(x => x.Element(GoogleFeedStatics.Single.GoogleProductCategory)).Select(x => x?.Value ?? string.Empty).Distinct().Select(x => x.Split('>').Select(y => y.Trim()));
            // Keys are normalized paths, as in CrawleSupplierCategories. An item without
            // google_product_category contributes ">ohne_kategorie".
            Dictionary<string, SupplierCategory> categories = new Dictionary<string, SupplierCategory>();

            // assume that path names equals path ids
            isGoogleCategoryId = true;

            // A single-level value such as "1234" leaves the flag true. Any value with a second
            // level, such as "A > B", sets it to false for the whole result.
            foreach (IEnumerable<string> pathParts in paths) {
                string parentId = null;

                // prepare a new sup category id
                var categoryId = string.Empty;
                foreach (string part in pathParts) {
                    // as soon as a path has sub levels, the paths hold names and not ids
                    if (parentId != null)
                        isGoogleCategoryId = false;

                    string name = part;
                    if (string.IsNullOrEmpty(name))
                        name = "Ohne Kategorie";
                    categoryId = categoryId + ">" + name.Replace(" ", "_").ToLower();

                    // create category
                    if (!categories.ContainsKey(categoryId))
                        categories.Add(categoryId, new SupplierCategory(categoryId, name, null, parentId));

                    parentId = categoryId;
                }
            }

            return categories.Select(x => x.Value);
        }

        /// <inheritdoc />
        public IEnumerable<SupplierCategory> MergeGoogleCategoryTreeWithProductTree(
            IEnumerable<SupplierCategory> googleCategoryTree,
            IEnumerable<SupplierCategory> foundedCategories)
        {
            IDictionary<string, SupplierCategory> result = new Dictionary<string, SupplierCategory>();

            // create categry dictionary
            Dictionary<string, SupplierCategory> treeById = googleCategoryTree.ToDictionary(x => x.CategoryId, x => x);
            foreach (SupplierCategory foundCategory in foundedCategories) {
                // ">" + Name matches the ids from CrawleCategoryCsv when the found names are
                // taxonomy numbers, as produced by CrawleGoogleCategories when it reports
                // isGoogleCategoryId. Found categories with no match are skipped.
                if (!treeById.TryGetValue(">" + foundCategory.Name, out SupplierCategory current))
                    continue;

                IDictionary<string, SupplierCategory> branch = new Dictionary<string, SupplierCategory>();
                branch.Add(current.CategoryId, current);
                // Walks upward until a parent id is empty or not in the tree. A cycle in parent
                // ids would make Add throw on the repeated key.
                while ((!string.IsNullOrEmpty(current.ParentCategoryId)) && treeById.TryGetValue(current.ParentCategoryId, out current))
                    branch.Add(current.CategoryId, current);

                // The branch is reversed so that ancestors precede their descendants. The
                // ContainsKey check adds ancestors shared by several found categories only once.
                foreach (KeyValuePair<string, SupplierCategory> keyValuePair in branch.Reverse()) {
                    if (!result.ContainsKey(keyValuePair.Key))
                        result.Add(keyValuePair);
                }
            }


            return result.Select(x => x.Value);
        }

        /// <inheritdoc />
        public IEnumerable<string> FindCategory(KategoryItem treeRoot, XElement item)
        {
            // Built exactly like the crawl ids, so FindPath receives keys in the same normalized
            // form, e.g. ">animals>pets".
            string id = string.Empty;
            // parse google_product_category
            {
                IEnumerable<string> pathParts = (item.Element(GoogleFeedStatics.Single.GoogleProductCategory)?.Value ?? string.Empty).Split('>').Select(x => x.Trim());
                foreach (string part in pathParts)
                {
                    string name = part;
                    if (string.IsNullOrEmpty(name))
                        name = "Ohne Kategorie";
                    id = id + ">" + name.Replace(" ", "_").ToLower();
                }

                // Only non-empty results are yielded. An item yields at most one path for its
                // Google category, then at most one per distinct product_type value.
                string foundPath = treeRoot.FindPath(id);
                if (!string.IsNullOrEmpty(foundPath))
                    yield return foundPath;
            }

            // parse product_type
            {
                IEnumerable<IEnumerable<string>> productTypes = item.Elements(GoogleFeedStatics.Multi.ProductType).Select(x => x?.Value ?? string.Empty).Distinct().Select(x => x.Split('>').Select(y => y.Trim()));
                foreach (IEnumerable<string> pathParts in productTypes) {
                    // Resets the id for each product type, so paths from earlier types do not
                    // accumulate.
                    id = string.Empty;
                    foreach (string part in pathParts) {
                        string name = part;
                        if (string.IsNullOrEmpty(name))
                            name = "Ohne Kategorie";
                        id = id + ">" + name.Replace(" ", "_").ToLower();
                    }

                    string productTypePath = treeRoot.FindPath(id);
                    if (!string.IsNullOrEmpty(productTypePath))
                        yield return productTypePath;
                }
            }
        }

        /// <inheritdoc />
        [NotNull]
        public IEnumerable<SupplierCategory> CombineCategorieTrees(
            [NotNull] IEnumerable<SupplierCategory> supplierCategories,
            [NotNull] IEnumerable<SupplierCategory> googleCategories,
            string supplierCategoryParentName = null,
            string googleCategoryParentName = null)
        {
            // The method is an iterator, so these checks and all code below run on the first
            // enumeration, not when the method is called.
            if (supplierCategories == null)
                throw new ArgumentNullException("supplierCategories");
            if (googleCategories == null)
                throw new ArgumentNullException("googleCategories");

            // A null parent name falls back to the configurable defaults "Lieferant" and "Google".
            supplierCategoryParentName = supplierCategoryParentName ?? DefaultSupplierCategoryParentName;
            googleCategoryParentName = googleCategoryParentName ?? DefaultGoogleCategoryParentName;

            // The fixed ids "supplier" and "google" become the parent ids of top-level entries in
            // each list.
            SupplierCategory supplyCategory = new SupplierCategory("supplier", supplierCategoryParentName, "Automatische Kategorie, welche den Lieferanten Spezifischen Kategorie Baum enthält.", null);
            SupplierCategory googleCategory = new SupplierCategory("google", googleCategoryParentName, "Automatische Kategorie, welche den Standard Google Taxonomy Kategorie Baum enthält.", null);

            // add ugly supplier categories
            yield return supplyCategory;
            foreach (SupplierCategory supplierCategory in supplierCategories)
            {
                // This changes the passed-in objects themselves. Enumerating again yields the same
                // parents, because the top-level entries no longer have an empty parent id.
                if (string.IsNullOrEmpty(supplierCategory.ParentCategoryId))
                    supplierCategory.ParentCategoryId = supplyCategory.CategoryId;
                yield return supplierCategory;
            }

            // add ugly google categories
            yield return googleCategory;
            // Same handling as the supplier list, yielded after the Google root so that the root
            // precedes its children.
            foreach (SupplierCategory category in googleCategories)
            {
                if (string.IsNullOrEmpty(category.ParentCategoryId))
                    category.ParentCategoryId = googleCategory.CategoryId;
                yield return category;
            }
        }

        #endregion

        /// base category token
        public struct CatToken
        {
            /// finalize with the the category token value
            /// <param name="value">text line</param>
            public CatToken(string value)
            {
                // split tree categories
                string[] parts = value.Split(new string[1] { " - " }, StringSplitOptions.RemoveEmptyEntries);

                // validate id element
                if (parts.Length < 2) {
                    // Without an " - " separator there is no id. CategoryPath keeps the raw line
                    // so the sort still has a value, but the token is filtered out as invalid.
                    Valid = false;
                    CatId = null;
                    Categories = Enumerable.Empty<string>().ToArray();
                    CategoryPath = value;
                    return;
                }

                // first is the id
                CatId = parts[0];

                // second path where subcategories are splitted
                string[] pathParts = parts.Skip(1).ToArray();

                // everything else is valid content
                CategoryPath = string.Join(" - ", pathParts);
                // The path is rejoined before splitting so that names containing " - " survive.
                // For example, "12 - A - B > C" gives CatId "12", CategoryPath "A - B > C" and
                // Categories ["A - B", "C"].
                Categories = CategoryPath.Split(new string[1] { " > " }, StringSplitOptions.RemoveEmptyEntries);

                // this token is valid
                Valid = true;
            }

            /// the category path
            public string CategoryPath { get; }

            /// is it a valid categordy path
            public bool Valid { get; }

            /// the id of the category
            public string CatId { get; }

            /// the path category path splitted
            public string[] Categories { get; }
        }
    }
}
