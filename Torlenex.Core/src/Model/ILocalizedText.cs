/*
 * Keeps a set of retired text members, each typed May<String>, on top of ILocalizableProductText.
 * The interface and every member carry Obsolete with the error flag set, so any code that names
 * them fails to compile. EditorBrowsable Advanced keeps them out of standard completion lists.
 */
using System;
using System.ComponentModel;
using JetBrains.Annotations;
using Torlenex.Core.Store.Model;
using Torlenex.Utils.Value;


namespace Torlenex.Core.Model
{
    /// <summary>
    /// <see cref="ILocalizedText"/>
    /// </summary>
    [Obsolete("Use `ILocalizableProductText` instead. Will be removed in version 4.5.0.", true), EditorBrowsable(EditorBrowsableState.Advanced)]
    public interface ILocalizedText : ILocalizableProductText
    {
        [Obsolete("Use `Description` instead. Will be removed in version 4.5.0.", true), EditorBrowsable(EditorBrowsableState.Advanced)]
        May<String> Beschreibung { get; set; }

        [Obsolete("Use `ShortDescription` instead. Will be removed in version 4.5.0.", true), EditorBrowsable(EditorBrowsableState.Advanced)]
        May<String> KurzBeschreibung { get; set; }

        /// <summary>
        /// Unlike Beschreibung, KurzBeschreibung, Name and URLPfad, this member and the next name
        /// no replacement member in their message.
        /// </summary>
        [Obsolete("Bitte direkt über die Ausgabe Plattform ansprechen. Will be removed in version 4.5.0.", true), EditorBrowsable(EditorBrowsableState.Advanced)]
        May<String> DruckBeschreibung { get; set; }

        [Obsolete("Bitte direkt über die Ausgabe Plattform ansprechen. Will be removed in version 4.5.0.", true), EditorBrowsable(EditorBrowsableState.Advanced)]
        May<String> DruckKurzBeschreibung { get; set; }

        [Obsolete("Use `ProductName` instead. Will be removed in version 4.5.0.", true), EditorBrowsable(EditorBrowsableState.Advanced)]
        May<String> Name { get; set; }

        [Obsolete("Use `UrlPath` instead. Will be removed in version 4.5.0.", true), EditorBrowsable(EditorBrowsableState.Advanced)]
        May<String> URLPfad { get; set; }
    }
}
