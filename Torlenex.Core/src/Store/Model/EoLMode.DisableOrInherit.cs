/*
 * Three int-backed values; None is 0, so it is also the default of an unset field.
 */
namespace Torlenex.Core.Store.Model
{
    public enum EoLMode
    {
        None,

        DisableOnEoL,

        InheritLatestEoLDate
    }
}
