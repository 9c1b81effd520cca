using Torlenex.JTLWawi.JtlWawi1_0.Ef;
using Torlenex.JTLWawi.Modell;
using Torlenex.JTLWawi.Modell.ProductManagement;
using System.Drawing;
using System;

namespace Torlenex.JTLWawi.JtlWawi1_0.Entities
{
    using System.Collections.Generic;
    using Torlenex.JTLWawi.Modell.V102020.ProductManagement;
    using System.ComponentModel.DataAnnotations.Schema;

    // Zustaende
    public partial class State : EfBaseEntity, IState, IState102020
    {
        /// <summary>
        /// These backing fields are created on first access so the collections are never null, even
        /// before EF fills them.
        /// </summary>
        private ICollection<StateCategory> _categories;
        private ICollection<StateLanguage> _languages;
        private ICollection<Product> _products;
        private ICollection<StateTradingGroup> _tradingGroups;
        /// <summary>
        /// Wrapper fields cache the interface views so each getter returns the same wrapper on
        /// every access.
        /// </summary>
        private ICollection<IStateCategory> _wrapperCategories;
        private ICollection<IStateLanguage> _wrapperLanguages;
        private ICollection<IStateTradingGroup> _wrapperTradingGroups;


        /// <summary>
        /// Gets or sets the state identifier.
        /// </summary>
        /// <value>The state identifier.</value>
        public int ZustandId { get; set; } // kZustand (Primary key)
        /// <summary>
        /// Gets or sets the suffix.
        /// </summary>
        /// <value>The suffix.</value>
        public string Suffix { get; set; } // cSuffix
        /// <summary>
        /// Gets or sets a value indicating whether this <see cref="State"/> is active.
        /// </summary>
        /// <value><c>true</c> if active; otherwise, <c>false</c>.</value>
        public bool Aktiv { get; set; } // nAktiv

        /// <summary>
        /// Color has no doc comment, unlike the surrounding properties.
        /// </summary>
        public string Color { get; set; } // cColor
        /// <summary>
        /// Gets or sets the type of the state.
        /// </summary>
        /// <value>The type of the state.</value>
        public NArticleStateType StateType { get; set; } // nStateType
        /// <summary>
        /// Gets or sets the state einschraenkung.
        /// </summary>
        /// <value>The state einschraenkung.</value>
        public NStateRestriction Einschraenkung { get; set; } // nEinschraenkung
        /// <summary>
        /// Gets or sets the state code.
        /// </summary>
        /// <value>The state code.</value>
        public NGoogleCode Code { get; set; } // nCode
        /// <summary>
        /// Gets or sets the state ebay code.
        /// </summary>
        /// <value>The state ebay code.</value>
        public NEbayCode EbayCode { get; set; } // nEbayCode
        /// <summary>
        /// Gets or sets the state amazon code.
        /// </summary>
        /// <value>The state amazon code.</value>
        public NAmazonCode AmazonCode { get; set; } // nAmazonCode
        /// <summary>
        /// Gets or sets sort for the state.
        /// </summary>
        /// <value>The state sort.</value>
        public Nullable<int> Sort { get; set; } // nSort
        /// <summary>
        /// Gets or sets the zustand lieferanten entfernen.
        /// </summary>
        /// <value>The zustand lieferanten entfernen.</value>
        public byte LieferantenEntfernen { get; set; } // nLieferantenEntfernen
        /// <summary>
        /// Gets or sets the FFN code.
        /// </summary>
        /// <value>The FFN code.</value>
        public int FfnCode { get; set; } // nFFNCode
        public byte[] Rowversion { get; set; } // rowversion

        public State()
        {
            // Code enums default to their Keine or Keiner member, and Sort, LieferantenEntfernen
            // and FfnCode to zero; rows loaded by EF overwrite these values.
            Einschraenkung = NStateRestriction.Keine;
            Code = NGoogleCode.Keiner;
            EbayCode = NEbayCode.Keiner;
            AmazonCode = NAmazonCode.Keiner;
            // Sort starts at zero, but the column is nullable and a loaded row can still be null.
            Sort = 0;
            LieferantenEntfernen = 0;
            FfnCode = 0;
            InitializePartial();
        }
        partial void InitializePartial();

        #region IState102020 Members

        [NotMapped]
        int IState102020.Sort
        {
            // A null Sort is reported as 0 through IState102020, so that interface cannot tell
            // null from zero.
            get { return Sort.GetValueOrDefault(); }
            set { Sort = value; }
        }
        #endregion
        #region IState Members

        [NotMapped]
        IEnumerable<IStateLanguage> IState.Languages
        {
            // The wrapper is built over the current Languages collection and cached, so it stays
            // bound to that instance.
            get { return _wrapperLanguages ?? (_wrapperLanguages = new CastCollection<IStateLanguage, StateLanguage>(Languages)); }
        }

        /// <summary>
        /// The collection has no setter; it is created lazily as an empty HashSet.
        /// </summary>
        public virtual ICollection<StateLanguage> Languages
        {
            get { return _languages ?? (_languages = new HashSet<StateLanguage>()); }
        }

        [NotMapped]
        IEnumerable<IStateCategory> IState.Categories
        {
            // Cached wrapper over Categories, built once like the language wrapper.
            get { return _wrapperCategories ?? (_wrapperCategories = new CastCollection<IStateCategory, StateCategory>(Categories)); }
        }

        public virtual ICollection<StateCategory> Categories
        {
            get { return _categories ?? (_categories = new HashSet<StateCategory>()); }
        }

        [NotMapped]
        IEnumerable<IStateTradingGroup> IState.TradingGroups
        {
            // Cached wrapper over TradingGroups, built once like the other wrappers.
            get { return _wrapperTradingGroups ?? (_wrapperTradingGroups = new CastCollection<IStateTradingGroup, StateTradingGroup>(TradingGroups)); }
        }

        public virtual ICollection<StateTradingGroup> TradingGroups
        {
            get { return _tradingGroups ?? (_tradingGroups = new HashSet<StateTradingGroup>()); }
        }

        /// <summary>
        /// Products has no interface wrapper and no setter.
        /// </summary>
        public virtual ICollection<Product> Products
        {
            get { return _products ?? (_products = new HashSet<Product>()); }
        }
        #endregion
    }

}
