/*
 * Provides a Liquid filter that renders its input string again as a template, using the object
 * wrapped by the current "Vorgang" Dropifier as data. The public filter unwraps that object. The
 * private overload resolves ILiquidService through Catel's resolver and re-renders the output
 * until it stops changing or ten extra passes are done.
 */
using DotLiquid;
using DotLiquid.NamingConventions;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using System;
using System.Web;
using Catel.IoC;
using System.ComponentModel;
using Torlenex.Liquid.Drops;

 namespace Torlenex.Liquid.Filters
{
    /// <summary>
    /// Filter zum erneuten Rendern der Eingabe.
    /// </summary>
    class RendererFilters
    {
        #region Render

        /// <summary>
        /// Rendert den Eingabetext mit den Daten des aktuellen Vorgangs, bis sich das Ergebnis nicht mehr ändert.
        /// </summary>
        [DisplayName("Eingabe rendern")]
        [Description("Rendert den Eingabetext")]

        [PredefinedFilter(
            Description = "Der Versand erfolgt am {% raw %}{{ Datum.Jetzt | AddDays: 5 }}{% endraw %} ",
            Example = "{% raw %}{{ GlobaleTexte.eBay.Versand.Deutsch | Render }}{% endraw %} -> Der Versand erfolgt am {{ Datum.Jetzt | AddDays: 5 }}",
            Name = "Rendern einer Globalen Textvorlage")]

        public static string Render(Context context, string cValue)
        {
            // A null input renders as empty text, not as an error.
            if (cValue == null)
            {
                return string.Empty;
            }

            // Without a Dropifier under "Vorgang" in the first environment, the text comes back
            // unrendered, tags included.
            if (!(context.Environments[0]["Vorgang"] is Dropifier dropifier)) return cValue;

            object item = dropifier.DropifiedObject;

            return Render(cValue, item);

        }

        private static string Render(string cValue, object item)
        {
            RenderData rd = new DefaultRenderData(item);
            // The service is resolved on every call, so whichever ILiquidService is registered at
            // that moment does the work.
            var resolver = Catel.IoC.DependencyResolverManager.Default.GetDependencyResolverForType(typeof(RendererFilters));
            var liquidService = resolver.Resolve<ILiquidService>();

            liquidService.Parse(cValue).TryRender(rd, out IRenderResult result, null);
            int i = 0;
            // Each pass renders the previous output, so nested templates resolve layer by layer.
            // Example: a global text whose first pass yields "{{ Datum.Jetzt }}" needs a second
            // pass to become a date. i counts the extra passes and stops at 10 even if the text
            // still changes.
            for (; !cValue.Equals(result.Text) && i < 10; i++)
            {
                cValue = result.Text;
                liquidService.Parse(cValue).TryRender(rd, out result, result.GetEncoding(null));
            }

            if (i == 50)
            {
                var lf = liquidService.Parse(cValue);
                rd.Filters.Add(typeof(ErrorRendererFilters));
                lf.TryRender(rd, out result, result.GetEncoding(null));
            }


            return result.Text;
        }

        #endregion Render

    }
}
