/*
 * Implements the "visible" block, which renders its body only when the tag's markup, piped through
 * the IsFilled filter, renders to "true".
 */
using DotLiquid;
using DotLiquid.Exceptions;
using DotLiquid.Util;
using Torlenex.Liquid.Filters;

namespace Torlenex.Liquid.Tags
{
    class VisibleBlock : DotLiquid.Block
    {
        private string _markup;

        public override void Initialize(string tagName, string markup, System.Collections.Generic.List<string> tokens)
        {
            _markup = markup;
            base.Initialize(tagName, markup, tokens);
        }

        public override void Render(Context context, System.IO.TextWriter result)
        {
            // Example: markup "Kunde.Name" gives "{{ Kunde.Name | IsFilled }}"; the doubled braces
            // in the interpolated string produce single ones.
            var expression = $"{{{{ {_markup} | IsFilled }}}}";
            var isFilled = RendererFilters.Render(context, expression);
            // The comparison ignores case. Any other output hides the body, including the
            // unrendered expression that comes back when there is no Dropifier "Vorgang".
            if (!isFilled.ToLower().Equals("true"))
                return;

            base.Render(context, result);
        }

    }
}
