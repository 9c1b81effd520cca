using Torlenex.Utils.Value;

namespace Torlenex.Core.Store.Model
{
    /// <summary>
    /// Defines how many core product attributes this library manages.
    /// This are mandatory for cross shop comunication
    /// </summary>
    public interface ILocalizableProductText
    {
        /// <summary>
        /// Texts are May values so that unset fields stay distinguishable from empty ones.
        /// </summary>
        May<string> UrlPath { get; set; }

        May<string> Description { get; set; }

        May<string> ShortDescription { get; set; }

        May<string> ProductName { get; set; }

        May<string> TitleTag { get; set; }

        May<string> MetaDescription { get; set; }

        May<string> MetaKeywords { get; set; }
    }
}
