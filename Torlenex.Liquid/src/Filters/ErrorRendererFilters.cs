/*
 * Provides a filter whose Render always throws, so any template that applies it fails instead of
 * producing output.
 */
using DotLiquid;
using DotLiquid.NamingConventions;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using System;
using System.Web;

namespace Torlenex.Liquid.Filters
{
    /// <summary>
    /// Erstellt einen Fehler beim rendern.
    /// </summary>
    class ErrorRendererFilters
    {

        public static string Render(Context context, string cValue)
        {
            throw new Exception("Fehler beim Rendern");
        }

    }
}
