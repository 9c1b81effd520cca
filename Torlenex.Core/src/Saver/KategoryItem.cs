/*
 * Represents a node in a category tree that is also the list of its own children, and keeps each
 * child's Parent so that paths can be built by walking upward. Once a node has a nonzero WawiID,
 * its child list can no longer be changed. Once any WawiID is set, including the root's 0, Name
 * can no longer be changed. CreateCategoryTree builds the tree from product category paths, where
 * each segment may carry an extra SEO part after UnitSeparator. Path joins names with the static
 * KategorieSplitter, while SeoPath and GenerateSeoPath build slash-separated paths that leave out
 * the root.
 */
using System.Collections;

using Catel;

using Torlenex.Core.Services;
using Torlenex.Core.Store.Model;
using Torlenex.Utils.Value;

using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Diagnostics;
using System.Diagnostics.CodeAnalysis;
using System.Diagnostics.Contracts;
using System.Drawing;
using System.Linq;

namespace Torlenex.Core.Saver
{
    [DebuggerDisplay("Name: {Name}, CategoryPath: {HumanReadablePath}")]
    public sealed class KategoryItem : IList<KategoryItem>, IKategorieItem
    {
        /// <summary>
        /// Equal to GroupSeparator. The static constructor uses it as the initial
        /// KategorieSplitter.
        /// </summary>
        public const char DefaultKategorieSplitter = (char)0x1D;
        /// <summary>
        /// Separates a raw category segment into a name and an additional SEO part. RecordSeparator
        /// inside that SEO part marks it as static.
        /// </summary>
        public const char UnitSeparator = (char)0x1F;
        public const char RecordSeparator = (char)0x1E;
        public const char GroupSeparator = (char)0x1D;
        public const char FileSeparator = (char)0x1C;

        /// <summary>
        /// Guards only the Attributes updates in SetCategoryAttribute.
        /// </summary>
        private readonly object _categoryLockObject = new object();
        private readonly IList<KategoryItem> _children;
        private string _name;

        static KategoryItem()
        {
            KategorieSplitter = DefaultKategorieSplitter.ToString();
        }

        public KategoryItem()
        {
            _children = new List<KategoryItem>();
        }

        public IDictionary<string, object> Attributes { get; } = new Dictionary<string, object>();

        public KategoryItem(string name) : this()
        {
            Name = name;
        }

        /// <summary>
        /// Static and shared by every node, so SetKategorieSplitter changes Path output and SubTree
        /// splitting for all trees.
        /// </summary>
        public static string KategorieSplitter { get; private set; }

        public KategoryItem Parent { get; private set; }

        /// <summary>
        /// Null means not initialized, and CreateRoot sets it to 0. A nonzero value freezes the
        /// child list, and any value freezes Name.
        /// </summary>
        int? IKategorieItem.WawiID { get; set; }

        [Obsolete("Use `Sort` instead. Will be treated as an error from version 5.0.0. Will be removed in version 6.0.0.", false), EditorBrowsable(EditorBrowsableState.Advanced)]
        public int Sortierung { get; set; }

        public string Name
        {
            get { return _name; }
            set
            {
                if (((IKategorieItem) this).WawiID.HasValue)
                    throw new NotSupportedException("Änderung des Namens nach Initializierung nicht mehr erlaubt.");
                _name = value;
            }
        }
        public May<string> SeoName { get; set; }

        public May<Uri> Image { get; set; }
        public May<string> Description { get; set; }

        public KategoryItem this[int index]
        {
            get { return _children[index]; }
            set { }
        }

        public KategoryItem this[String name]
        {
            // Returns the first direct child with exactly this name, or null. CreateCategoryTree
            // uses this to reuse existing nodes.
            get { return _children.FirstOrDefault(x => x.Name == name); }
        }

        public string AdditionalSeoPath { get; set; }

        #region Implementation of ICollection<KategoryItem>

        public int Count
        {
            get { return _children.Count; }
        }

        public bool IsReadOnly
        {
            get { return _children.IsReadOnly; }
        }

        /// <summary>
        /// A null root Name concatenates as empty, so for root → "A" → "B" the Path of B is
        /// splitter + "A" + splitter + "B".
        /// </summary>
        public string Path
        {
            get
            {
                if (Parent != null)
                    return Parent.Path + KategorieSplitter + Name;
                return Name;
            }
        }
        public string HumanReadablePath
        {
            get
            {
                if (Parent != null)
                    return Parent.HumanReadablePath + " -> " + Name;
                return Name;
            }
        }

        /// <summary>
        /// The AdditionalSeoPath suffix is added only when RecurseAdditionalSeoPath is true. For
        /// example, root → "Shoes" → "Boots", where Boots has AdditionalSeoPath "x" and the flag
        /// set, gives "Shoes/Boots/x".
        /// </summary>
        public string SeoPath
        {
            get
            {
                var seoPath = $"/{AdditionalSeoPath}";
                if (!RecurseAdditionalSeoPath) seoPath = String.Empty;
                if (Parent?.Parent == null) return $"{Name}{seoPath}";
                return $"{Parent.SeoPath}/{Name}{seoPath}";
            }
        }

        public bool RecurseAdditionalSeoPath { get; set; }

        bool IKategorieItem.IsInit
        {
            // True only if this node has a WawiID and every descendant also has one. A leaf with a
            // WawiID counts as initialized.
            get
            {
                bool init = true;
                if (((IKategorieItem) this).WawiID.HasValue)
                {
                    foreach (var child in _children)
                        if (!((IKategorieItem) child).IsInit) init = false;
                }
                else
                    init = false;
                return init;
            }
        }

        public int ChildCount
        {
            // Counts this node plus all descendants, except that the root (no Parent) counts 0.
            // For example, a root with two leaf children gives 0 + 1 + 1 = 2.
            get { return this.Aggregate(Parent == null ? 0 : 1, (total, next) => total + next.ChildCount); }
        }

        public int FinishedCount
        {
            // An unfinished node returns 0, which also hides every finished node below it.
            get
            {
                if (!IsFinished) return 0;
                return this.Aggregate(1, (total, next) => total + next.FinishedCount);
            }
        }
        public bool IsFinished { get; private set; }

        public May<int> Sort { get; set; }

        public CategoryState State { get; set; }

        public object Tag { get; set; }

        /// <summary>
        /// Sets Parent but, unlike Insert, does not take the item out of a previous parent's list.
        /// </summary>
        public void Add(KategoryItem item)
        {
            if (((IKategorieItem) this).WawiID.HasValue && ((IKategorieItem) this).WawiID != 0)
                throw new NotSupportedException("Änderung an der Auflistung sind nach der Initializierung nicht mehr erlaubt.");
            item.Parent = this;
            _children.Add(item);
        }

        public void Clear()
        {
            if (((IKategorieItem) this).WawiID.HasValue && ((IKategorieItem) this).WawiID != 0)
                throw new NotSupportedException("Änderung an der Auflistung sind nach der Initializierung nicht mehr erlaubt.");
            foreach (var child in _children)
                child.Parent = null;
            _children.Clear();
        }

        public bool Contains(KategoryItem item)
        {
            return _children.Contains(item);
        }

        public void CopyTo(KategoryItem[] array, int arrayIndex)
        {
            _children.CopyTo(array, arrayIndex);
        }

        public bool Remove(KategoryItem item)
        {
            if (((IKategorieItem) this).WawiID.HasValue && ((IKategorieItem) this).WawiID != 0)
                throw new NotSupportedException("Änderung an der Auflistung sind nach der Initializierung nicht mehr erlaubt.");
            if (item.Parent != null) item.Parent = null;
            return _children.Remove(item);
        }

        #endregion Implementation of ICollection<KategoryItem>

        #region Implementation of IEnumerable

        IEnumerator IEnumerable.GetEnumerator()
        {
            return GetEnumerator();
        }

        #endregion Implementation of IEnumerable

        #region Implementation of IEnumerable<KategoryItem>

        public IEnumerator<KategoryItem> GetEnumerator()
        {
            return _children.GetEnumerator();
        }

        #endregion Implementation of IEnumerable<KategoryItem>

        #region Implementation of IKategorieItem

        void IKategorieItem.SetFinished()
        {
            IsFinished = true;
        }

        #endregion Implementation of IKategorieItem

        #region Implementation of IList<KategoryItem>

        public int IndexOf(KategoryItem item)
        {
            return _children.IndexOf(item);
        }

        public void Insert(int index, KategoryItem item)
        {
            if (((IKategorieItem) this).WawiID.HasValue && ((IKategorieItem) this).WawiID != 0)
                throw new NotSupportedException("Änderung an der Auflistung sind nach der Initializierung nicht mehr erlaubt.");
            // An item that already has a parent is first removed from it, and that removal can
            // throw if the old parent is frozen. Parent is set only after the insert succeeds.
            if (item.Parent != null) item.Parent.Remove(item);
            _children.Insert(index, item);
            item.Parent = this;
        }

        public void RemoveAt(int index)
        {
            if (((IKategorieItem) this).WawiID.HasValue && ((IKategorieItem) this).WawiID != 0)
                throw new NotSupportedException("Änderung an der Auflistung sind nach der Initializierung nicht mehr erlaubt.");
            var item = _children[index];
            if (item.Parent != null) item.Parent = null;
            _children.RemoveAt(index);
        }

        #endregion Implementation of IList<KategoryItem>

        /// <summary>
        /// Builds the same shape as SeoPath, but passes each segment through the SEO service.
        /// Before that, every ancestor name is removed from this node's name as a substring. For
        /// example, "Shoes Boots" under "Shoes" becomes " Boots" before transformation. A name
        /// equal to an ancestor name becomes empty.
        /// </summary>
        internal string GenerateSeoPath(ISeoGenerationService seoGenerationService, ISeoConfiguration configuration)
        {
            Argument.IsNotNull(() => configuration);
            Argument.IsNotNull(() => seoGenerationService);

            var additionalSeoPath = $"/{seoGenerationService.TransformSeoData(configuration, AdditionalSeoPath)}";
            if (!RecurseAdditionalSeoPath) additionalSeoPath = String.Empty;
            if (Parent?.Parent == null) return $"{seoGenerationService.TransformSeoData(configuration, Name)}{additionalSeoPath}";

            var pathWithoutPrefix = Name;
            pathWithoutPrefix = Parent.Path.Split(new string[] { KategorieSplitter }, StringSplitOptions.RemoveEmptyEntries)
                .Aggregate(pathWithoutPrefix, (current, part) => current.Replace(part, string.Empty));

            return $"{Parent.GenerateSeoPath(seoGenerationService, configuration)}/{seoGenerationService.TransformSeoData(configuration, pathWithoutPrefix)}{additionalSeoPath}";
        }

        public bool Contains(string name)
        {
            return _children.Contains((x) => x.Name == name);
        }

        public static void SetKategorieSplitter(string splitter)
        {
            KategorieSplitter = splitter;
        }

        public override string ToString()
        {
            return Path;
        }

        static IEnumerable<string> SubTree(KategoryItem parent, string path)
        {
            var list = new List<string>();
            // Only a node whose WawiID is exactly 0 (the root) adds no segment. Nodes with a null
            // or nonzero WawiID append splitter + Name.
            if (!((IKategorieItem) parent).WawiID.Equals(0))
                path += KategorieSplitter + parent.Name;
            // Each leaf yields one accumulated path string.
            if (parent.Count == 0) list.Add(path);
            else
                foreach (var child in parent)
                {
                    foreach (var val in SubTree(child, path))
                    {
                        list.Add(val);
                    }
                }
            return list;
        }

        /// <summary>
        /// A null value removes the attribute, and a non-null value adds it or replaces it. Nodes
        /// with a null or empty Name are skipped but still pass the call on to their children when
        /// childrenInherits is true. A null name throws ArgumentNullException.
        /// </summary>
        public void SetCategoryAttribute(string name, object value, bool childrenInherits = false)
        {
            if (name == null)
            {
                throw new ArgumentNullException(nameof(name));
            }

            if (!String.IsNullOrEmpty(Name))
            {
                lock (_categoryLockObject)
                {
                    if (value != null)
                    {
                        if (Attributes.ContainsKey(name))
                        {
                            Attributes.Remove(name);
                            Attributes.Add(name, value);
                        }
                        else
                        {
                            Attributes.Add(name, value);
                        }
                    }
                    else
                    {
                        if (Attributes.ContainsKey(name)) Attributes.Remove(name);
                    }
                }
            }

            if (!childrenInherits) return;
            foreach (var child in this)
            {
                child.SetCategoryAttribute(name, value, true);
            }
        }

        /// <summary>
        /// For root → A → B and root → C, this returns ["A","B"] and ["C"]. Empty parts are dropped
        /// by the split.
        /// </summary>
        public IEnumerable<string[]> SubTree()
        {
            return SubTree(this, "")
                .Select(item => item.Split(new string[] { KategorieSplitter }, StringSplitOptions.RemoveEmptyEntries))
                .ToList();
        }

        /// <summary>
        /// WawiID 0 still allows Add and the other list changes, because those only block nonzero
        /// IDs. It does make Name read-only and keeps the root out of SubTree paths.
        /// </summary>
        public static KategoryItem CreateRoot()
        {
            var root = new KategoryItem();
            ((IKategorieItem) root).WawiID = 0;
            return root;
        }

        /// <summary>
        /// Searches in pre-order, comparing Tag and tag by their ToString() results, and returns
        /// the first matching Path or null. Two null strings match, so a null tag finds the first
        /// node whose Tag is null.
        /// </summary>
        public string FindPath(object tag)
        {
            return Tag?.ToString() == tag?.ToString() ? Path :
                this.Select(item => item.FindPath(tag))
                .FirstOrDefault(path => path != null);
        }

        /// <summary>
        /// Produces UnitSeparator + text, plus a trailing RecordSeparator when static. For example,
        /// "Boots" followed by the result for ("sale", true) parses to name "Boots", an
        /// AdditionalSeoPath of "sale" with the RecordSeparator kept, and RecurseAdditionalSeoPath
        /// set to true.
        /// </summary>
        public static string EscapeAdditionalSeoPathForString(string additionalSeoPath, bool markAsStaticComponent = false)
        {
            var markAsStaticOperator = markAsStaticComponent ? $"{KategoryItem.RecordSeparator}" : "";

            return $"{KategoryItem.UnitSeparator}{additionalSeoPath}{markAsStaticOperator}";
        }

        public static KategoryItem CreateCategoryTree(IEnumerable<SalesProduct> articleList, params KategoryItem[] baseCats)
        {
            var root = CreateRoot();
            var baseCat = root;

            // Base categories are chained into one line below the root, each the child of the one
            // before, and every product path attaches under the last of them.
            if (baseCats != null && baseCats.Length != 0)
            {
                foreach (var item in baseCats)
                {
                    baseCat.Add(item);
                    baseCat = item;
                }
            }

            foreach (var product in articleList)
            {
                if (product == null) continue;
                foreach (var path in product.CategoriesAsArray)
                {
                    var node = baseCat;
                    foreach (var category in path)
                    {
                        // A blank segment does not move down a level, so the next segment attaches
                        // at the same level.
                        if (!string.IsNullOrWhiteSpace(category))
                        {
                            var categoryComponents = category.Split(UnitSeparator);
                            var name = categoryComponents.First();
                            string additionalSeoPath = null;
                            var isStaticComponent = false;
                            // Parts after the second UnitSeparator-separated component are
                            // ignored.
                            if (categoryComponents.Count() >= 2)
                            {
                                additionalSeoPath = categoryComponents[1];
                                isStaticComponent = categoryComponents[1].Contains(RecordSeparator);
                            }

                            // An existing child with the same name is reused and keeps its first
                            // AdditionalSeoPath, so later SEO parts for that name have no effect.
                            if (node[name] != null)
                            {
                                node = node[name];
                            }
                            else
                            {
                                var item = new KategoryItem(name) { AdditionalSeoPath = additionalSeoPath, RecurseAdditionalSeoPath = isStaticComponent };
                                node.Add(item);
                                node = item;
                            }
                        }
                    }
                }
            }

            return root;
        }
    }
}
