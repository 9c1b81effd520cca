using System.Collections.Generic;
using Torlenex.JTLWawi.Modell;
using Torlenex.JTLWawi.Settings;

namespace Torlenex.JTLWawi.Features
{
    /// <summary>
    /// Interface for a entity with some internal sprache usage.
    /// </summary>
    public interface ILanguageEntity : IEntity
    {
        /// <summary>
        /// Foreign Key for a ISpracheUsed instance
        /// </summary>
        int SprachId { get; set; }

        /// <summary>
        /// the fetched language
        /// </summary>
        ISpracheUsed Sprache { get; }
    }
    
    /// <summary>
    /// An Interface for a entity supporting some multilanugage features for its childs
    /// </summary>
    /// <typeparam name="TLanguageType"></typeparam>
    public interface IMultiLanguage<TLanguageType> : IEntity where TLanguageType : ILanguageEntity
    {
        /// <summary>
        /// The localized entries of this entity
        /// </summary>
        IEnumerable<TLanguageType> Sprachen { get; }


        /// <summary>
        /// Returns the default language
        /// </summary>
        /// <returns></returns>
        TLanguageType GetDefaultLanguage();
    }
}
