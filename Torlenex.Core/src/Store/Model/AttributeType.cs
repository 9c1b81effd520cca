namespace Torlenex.Core.Store.Model
{
    /// <summary>
    /// AutoDetect leaves the choice of attribute kind open.
    /// </summary>
    public enum AttributeType
    {
        AutoDetect,

        FunctionAttribute,

        LocalizableAttribute,

        FreeField,

        /// <summary>A standard attribute; like a localizable one it takes names and values per language.</summary>
        DefaultAttribute
    }
}
