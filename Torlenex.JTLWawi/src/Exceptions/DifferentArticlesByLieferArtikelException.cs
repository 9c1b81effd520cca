/*
 * Signals that different articles were met for one delivery article. A WawiException subtype whose
 * constructors forward only message and inner exception.
 */
using System;

namespace Torlenex.JTLWawi.Exceptions
{
    [Serializable()]
    public class DifferentArticlesByLieferArtikelException : WawiException
    {
        public DifferentArticlesByLieferArtikelException() : base()
        {
        }

        public DifferentArticlesByLieferArtikelException(string message) : base(message)
        {
        }

        public DifferentArticlesByLieferArtikelException(string message, Exception inner) : base(message, inner)
        {
        }
    }
}
