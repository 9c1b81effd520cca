using Catel;
using Catel.IoC;

namespace Torlenex.JTLWawi.Settings.Builder {
    /// <summary>
    /// Used to create a new <see cref="SearchProductSettings"/>
    /// </summary>
    public abstract class SearchProductBuilderBase : ISearchProductBuilder {
        #region Methods

        /// <inheritdoc />
        public abstract ISearchProductBuilder Contains();

        /// <inheritdoc />
        public abstract ISearchProductBuilder EndsWith();

        /// <inheritdoc />
        public abstract ISearchProductBuilder Exact();

        /// <inheritdoc />
        public abstract ISearchProductBuilder PatternIsGtin128(bool value = true);

        /// <inheritdoc />
        public abstract ISearchProductBuilder StartsWith();
        #endregion Methods
    }
}
