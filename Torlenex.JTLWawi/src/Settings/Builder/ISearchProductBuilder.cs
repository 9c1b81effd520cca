/*
 * Fluent options for a product search: four argument-less match modes and a GTIN-128 pattern flag
 * whose value defaults to true.
 */
namespace Torlenex.JTLWawi.Settings.Builder
{
    using Catel;

    using Torlenex.JTLWawi.Modell;

    public interface ISearchProductBuilder : IFluent
    {
        #region Methods

        ISearchProductBuilder Exact();
        ISearchProductBuilder StartsWith();
        ISearchProductBuilder Contains();
        ISearchProductBuilder EndsWith();
        ISearchProductBuilder PatternIsGtin128(bool value = true);
        #endregion
    }
}
