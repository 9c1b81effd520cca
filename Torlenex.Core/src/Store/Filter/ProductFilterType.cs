/*
 * Kinds of product filter that a filter reports through FilterType: String, Enumarable, Numeric or
 * Bool.
 */
namespace Torlenex.Core.Store.Filter
{
    public enum ProductFilterType
    {
        String,

        Enumarable,

        Numeric,

        Bool
    }
}
