using System;
using System.Runtime.Serialization;
using Catel;
using Torlenex.JTLWawi.Features;
using Torlenex.JTLWawi.Services;

namespace Torlenex.JTLWawi.Exceptions
{
    /// <summary>
    /// Repräsentiert einen Fehler, der auftritt, wenn ein Artikel nicht gefunden wurde.
    /// </summary>
    [Serializable]
    public class ArticleNotFoundException : WawiException
    {
        /// <summary>
        /// Initialisiert eine Instanz von <see cref="ArticleNotFoundException"/>.
        /// </summary>
        /// <param name="articleIdentifier">Datensatz eines ungültigen Artikel.
        /// Vom Typ, wie es in <paramref name="type"/> angegeben wurde.</param>
        /// <param name="type">Der Typ des Artikelidentifikator, welcher im Parameter
        /// <paramref name="articleIdentifier"/> übergeben wird.</param>
        public ArticleNotFoundException(object articleIdentifier, ArticleIdentifier type)
            : this(string.Empty, articleIdentifier, type)
        {
        }

        /// <summary>
        /// Initialisiert eine Instanz von <see cref="ArticleNotFoundException"/>.
        /// </summary>
        /// <param name="message">Meldung, die angibt, warum diese Ausnahme ausgelöst wurde.</param>
        /// <param name="articleIdentifier">Datensatz eines ungültigen Artikel.
        /// Vom Typ, wie es in <paramref name="type"/> angegeben wurde.</param>
        /// <param name="type">Der Typ des Artikelidentifikator, welcher im Parameter
        /// <paramref name="articleIdentifier"/> übergeben wird.</param>
        public ArticleNotFoundException(string message, object articleIdentifier, ArticleIdentifier type)
            : this(message, null, articleIdentifier, type)
        {
        }

        /// <summary>
        /// Initialisiert eine Instanz von <see cref="ArticleNotFoundException"/>.
        /// </summary>
        /// <param name="message">Meldung, die angibt, warum diese Ausnahme ausgelöst wurde.</param>
        /// <param name="inner">Ausnahmeinstanz, die die aktuelle Ausnahme verursacht hat.</param>
        /// <param name="articleIdentifier">Datensatz eines ungültigen Artikel.
        /// Vom Typ, wie es in <paramref name="type"/> angegeben wurde.</param>
        /// <param name="type">Der Typ des Artikelidentifikator, welcher im Parameter
        /// <paramref name="articleIdentifier"/> übergeben wird.</param>
        public ArticleNotFoundException(string message, Exception inner, object articleIdentifier, ArticleIdentifier type)
            : base(message, inner)
        {
            // Only this constructor sets the identifier and its type; the standard constructors
            // leave them null and at their default value.
            ArticleIdentifier = articleIdentifier;
            // These properties are not written to the SerializationInfo here, so after
            // deserialization they are null and the default value again.
            ArticleIdentifierType = type;
        }

        /// <summary>
        /// Initialisiert eine Instanz von <see cref="ArticleNotFoundException"/>.
        /// </summary>
        public ArticleNotFoundException()
        {
        }

        /// <summary>
        /// Initialisiert eine neue Instanz der Exception-Klasse mit der angegebenen Fehlermeldung.
        /// </summary>
        /// <param name="message">Meldung, die angibt, warum diese Ausnahme ausgelöst wurde.</param>
        public ArticleNotFoundException(string message)
            : base(message)
        {
        }

        /// <summary>
        /// Initialisiert eine neue Instanz der Exception-Klasse mit einer angegebenen Fehlermeldung
        /// und mehreren Platzhaltern.
        /// </summary>
        /// <param name="message">Meldung, die angibt, warum diese Ausnahme ausgelöst wurde.</param>
        /// <param name="inner">Ausnahmeinstanz, die die aktuelle Ausnahme verursacht hat.</param>
        public ArticleNotFoundException(string message, Exception inner)
            : base(message, inner)
        {
        }

        /// <summary>
        /// Initialisiert eine neue Instanz der Exception-Klasse mit serialisierten Daten.
        /// </summary>
        /// <param name="info">
        /// Objekt, das die Modellinformationen serialisiert (Name,
        /// Klassenname, Stack etc.).
        /// </param>
        /// <param name="context">Zielort für diese Serialisierung.</param>
        /// <exception cref="ArgumentNullException"><paramref name="info"/> ist <c>null</c>.</exception>
        /// <exception cref="SerializationException">
        /// Der Klassenname ist <c>null</c> oder <see cref="Exception.HResult"/> ist Null.
        /// </exception>
        public ArticleNotFoundException(SerializationInfo info, StreamingContext context)
            : base(info, context)
        {
        }

        /// <summary>
        /// Gibt den Artikelidentifikator zurück.
        /// </summary>
        /// <value>Der Wert, der diese Instanz jetzt darstellt</value>
        public object ArticleIdentifier { get; private set; }

        /// <summary>
        /// Gibt den Typ des Artikelidentifikators zurück.
        /// </summary>
        /// <value>Der Typ den der Artikelidentifikators, den diese Instanz jetzt darstellt.</value>
        public ArticleIdentifier ArticleIdentifierType { get; private set; }
    }
}
