/*
 * Represents one numbered help tab of a sales product, whose name and content are stored as
 * attributes of the product item under index-based keys such as "tab3 name" and "tab3 inhalt".
 * Setting Name or Inhalt stores the attribute through the base class, keeps a reference to it and
 * marks it localizable. The Localized dictionary hands out per-language views that read and write
 * that same attribute's LocalizedValues and LocalizedNames. Until the outer Name or Inhalt setter
 * has run, the matching attribute is null and the views' getters return null. Removing a language
 * from Localized also drops that language's values from both attributes.
 */
namespace Torlenex.Core.Store.Model
{
    using System;
    using System.Collections;
    using System.Collections.Generic;
    using System.Globalization;

    using Torlenex.Core.Model;

    /// <summary>
    /// Diese Klasse stellt die Eigenschaften eines Hilfstabs dar.
    /// </summary>
    [Serializable]
    class TabPage : AttributeItem, ILocalizedTabPage
    {
        private const string NameFormat = "tab{0} name";
        private const string InhaltFormat = "tab{0} inhalt";
        /// <summary>
        /// The index is fixed at construction and is the only varying part of both attribute keys,
        /// so a tab keeps addressing the same pair of product attributes for its whole life.
        /// </summary>
        private readonly int _index;
        /// <summary>
        /// These are set only by the Inhalt and Name setters. Every LocalizedTabPage reads them
        /// through its back-reference, so all language views share one attribute per property.
        /// </summary>
        private IAttribute _inhaltAttribute;
        private IAttribute _nameAttribute;

        /// <summary>
        /// Initializes a new instance of the <see cref="TabPage"/> class.
        /// Jedes neue TabPage wird einem Artikel in einer bestimmten Sprache zugeordnet. Der 
        /// Schlüssel hierfür ist die Sprach wie EN-en etc.
        /// </summary>
        internal TabPage(int index, SalesProduct artikel)
            : this(artikel)
        {
            // This runs after the chained constructor has built Localized. That order is harmless
            // because the views read _index only when their setters run.
            this._index = index;
        }

        private TabPage(SalesProduct artikel)
            : base(artikel)
        {
            // The dictionary keeps a back-reference to this page so that the views it creates and
            // its Remove method can reach the shared attributes.
            this.Localized = new LocalizedTabPageDictionary(this);
        }

        /// <summary>
        /// Ruft ein IDictionary mit lokalisierten Informationen ab ODER legt diese fest.
        /// </summary>
        public IDictionary<string, ITabPage> Localized { get; }

        /// <inheritdoc />
        public string Name
        {
            get
            {
                // The key is built from the index; for index 3 it reads "tab3 name". The stored
                // item is cast to string.
                return (string)this.GetItem(string.Format(CultureInfo.CurrentUICulture, NameFormat, this._index));
            }

            set
            {
                // The attribute returned by SetItem is kept so the per-language views can attach
                // values to the same object. Marking it LocalizableAttribute flags it as carrying
                // per-language values.
                this._nameAttribute = this.SetItem(string.Format(CultureInfo.CurrentUICulture, NameFormat, this._index), value);
                this._nameAttribute.AttributeType = AttributeType.LocalizableAttribute;
            }
        }

        /// <inheritdoc />
        public string Inhalt
        {
            get
            {
                return (string)this.GetItem(string.Format(CultureInfo.CurrentUICulture, InhaltFormat, this._index));
            }

            set
            {
                // This mirrors the Name setter, but uses the content key, for example "tab3
                // inhalt" for index 3.
                this._inhaltAttribute = this.SetItem(string.Format(CultureInfo.CurrentUICulture, InhaltFormat, this._index), value);
                this._inhaltAttribute.AttributeType = AttributeType.LocalizableAttribute;
            }
        }

        /// <summary>
        /// Diese Klasse stellt das lokalisierte Tabpage-Objekt dar.
        /// </summary>
        private class LocalizedTabPage : ITabPage
        {
            private readonly TabPage _basePage;
            private readonly string _language;

            /// <summary>
            /// A view holds no text of its own; the language string is the dictionary key it was
            /// created under.
            /// </summary>
            public LocalizedTabPage(TabPage basePage, string language)
            {
                this._basePage = basePage;
                this._language = language;
            }

            /// <inheritdoc />
            public string Name
            {
                get
                {
                    // Both checks are needed: the attribute is null until TabPage.Name has been
                    // set, and the language may have no entry yet. In either case the getter
                    // returns null.
                    if (this._basePage._nameAttribute != null && this._basePage._nameAttribute.LocalizedValues.ContainsKey(this._language))
                    {
                        return this._basePage._nameAttribute.LocalizedValues[this._language];
                    }

                    return null;
                }

                set
                {
                    if (value != null)
                    {
                        // The old value is removed before the new one is added, so AddValue never
                        // meets an existing entry for this language.
                        if (this._basePage._nameAttribute.LocalizedValues.ContainsKey(this._language))
                        {
                            this._basePage._nameAttribute.RemoveValue(this._language);
                        }

                        this._basePage._nameAttribute.AddValue(this._language, value);

                        if (this._basePage._nameAttribute.LocalizedNames.ContainsKey(this._language))
                        {
                            this._basePage._nameAttribute.RemoveName(this._language);
                        }

                        // The localized name recorded for the language is the same index-based key
                        // the outer Name property uses.
                        this._basePage._nameAttribute.AddName(this._language, string.Format(CultureInfo.CurrentUICulture, NameFormat, this._basePage._index));
                    }
                    else
                    {
                        // Assigning null clears both the value and the name entry for this
                        // language instead of storing null.
                        if (this._basePage._nameAttribute.LocalizedValues.ContainsKey(this._language))
                        {
                            this._basePage._nameAttribute.RemoveValue(this._language);
                        }

                        if (this._basePage._nameAttribute.LocalizedNames.ContainsKey(this._language))
                        {
                            this._basePage._nameAttribute.RemoveName(this._language);
                        }
                    }
                }
            }

            /// <inheritdoc />
            public string Inhalt
            {
                get
                {
                    // This works like the Name getter, reading the content attribute instead.
                    if (this._basePage._inhaltAttribute != null && this._basePage._inhaltAttribute.LocalizedValues.ContainsKey(this._language))
                    {
                        return this._basePage._inhaltAttribute.LocalizedValues[this._language];
                    }

                    return null;
                }

                set
                {
                    if (value != null)
                    {
                        // This follows the same replace-or-clear steps as the Name setter, with
                        // the content attribute and InhaltFormat.
                        if (this._basePage._inhaltAttribute.LocalizedValues.ContainsKey(this._language))
                        {
                            this._basePage._inhaltAttribute.RemoveValue(this._language);
                        }

                        this._basePage._inhaltAttribute.AddValue(this._language, value);

                        if (this._basePage._inhaltAttribute.LocalizedNames.ContainsKey(this._language))
                        {
                            this._basePage._inhaltAttribute.RemoveName(this._language);
                        }

                        this._basePage._inhaltAttribute.AddName(this._language, string.Format(CultureInfo.CurrentUICulture, InhaltFormat, this._basePage._index));
                    }
                    else
                    {
                        if (this._basePage._inhaltAttribute.LocalizedValues.ContainsKey(this._language))
                        {
                            this._basePage._inhaltAttribute.RemoveValue(this._language);
                        }

                        if (this._basePage._inhaltAttribute.LocalizedNames.ContainsKey(this._language))
                        {
                            this._basePage._inhaltAttribute.RemoveName(this._language);
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Maps language keys to views bound to the owning page. Entries are created on demand, and
        /// the pair-based members throw NotSupportedException, so only key-based access works.
        /// </summary>
        private class LocalizedTabPageDictionary : IDictionary<string, ITabPage>
        {
            private readonly TabPage _father;
            private readonly Dictionary<string, ITabPage> _innerDict = new Dictionary<string, ITabPage>();

            public LocalizedTabPageDictionary(TabPage father)
            {
                this._father = father;
            }

            public ICollection<string> Keys => this._innerDict.Keys;

            public ICollection<ITabPage> Values => this._innerDict.Values;

            public ITabPage this[string key]
            {
                get
                {
                    // Reading an unknown language creates and stores a view for it, so a plain
                    // indexer read also raises Count.
                    if (!this._innerDict.ContainsKey(key))
                    {
                        this.Add(key, null);
                    }

                    return this._innerDict[key];
                }

                set
                {
                }
            }

            public int Count => this._innerDict.Count;

            public bool IsReadOnly => false;

            public void Add(KeyValuePair<string, ITabPage> item)
            {
                throw new NotSupportedException();
            }

            public void Clear()
            {
                this._innerDict.Clear();
            }

            public bool Contains(KeyValuePair<string, ITabPage> item)
            {
                throw new NotSupportedException();
            }

            public void CopyTo(KeyValuePair<string, ITabPage>[] array, int arrayIndex)
            {
                throw new NotSupportedException();
            }

            public bool Remove(KeyValuePair<string, ITabPage> item)
            {
                throw new NotSupportedException();
            }

            public void Add(string key, ITabPage value)
            {
                // The value argument is ignored and a fresh view for the key is always stored. A
                // duplicate key makes Dictionary.Add throw ArgumentException.
                this._innerDict.Add(key, new LocalizedTabPage(this._father, key));
            }

            public bool ContainsKey(string key)
            {
                return this._innerDict.ContainsKey(key);
            }

            public bool Remove(string key)
            {
                // The null-conditional calls cover attributes not yet created. Only the values are
                // removed here; any LocalizedNames entries for the language remain.
                this._father._nameAttribute?.RemoveValue(key);
                this._father._inhaltAttribute?.RemoveValue(key);

                return this._innerDict.Remove(key);
            }

            public bool TryGetValue(string key, out ITabPage value)
            {
                return this._innerDict.TryGetValue(key, out value);
            }

            IEnumerator IEnumerable.GetEnumerator()
            {
                return this._innerDict.GetEnumerator();
            }

            public IEnumerator<KeyValuePair<string, ITabPage>> GetEnumerator()
            {
                // The boxed Dictionary enumerator implements the generic enumerator interface, so
                // this cast succeeds.
                return (IEnumerator<KeyValuePair<string, ITabPage>>)this._innerDict.GetEnumerator();
            }
        }
    }
}
