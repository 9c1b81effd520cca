/*
 * States of a category: new, existing and unchanged, or existing and modified.
 */
namespace Torlenex.Core.Saver
{
    public enum CategoryState
    {
        New,
        ExistingUnModified,
        ExistingModified
    }
}
