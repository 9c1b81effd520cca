/*
 * Convenience wrappers over ILiquidService that render a template string as text, as a directory
 * path or as a file name and throw on failure, plus a helper that registers the service. Each
 * wrapper first calls IsTemplate and returns text that isn't a template unchanged. Otherwise it
 * parses the text and turns a failed try-render into an AggregateException of the template's
 * errors.
 */
using System;
using Catel.IoC;

namespace Torlenex.Liquid
{
    public static class LiquidServiceExtensions
    {
        public static IRenderResult RenderAndThrow(this ILiquidService service, string cTemplate, RenderData renderData)
        {
            if (service == null)
                throw new ArgumentNullException(nameof(service));

            // Text that isn't a template comes back as a result without an encoding, so
            // GetEncoding returns whatever encoding the caller passes in.
            if (!service.IsTemplate(cTemplate)) return new RenderResult(cTemplate, null);

            var tpl = service.Parse(cTemplate);
            IRenderResult cResult;
            if (tpl.TryRender(renderData, out cResult))
                return cResult;

            // The template's Errors become the inner exceptions.
            throw new AggregateException(tpl.Errors);
        }

        public static string RenderDirectoryPathAndThrow(this ILiquidService service, string template, RenderData renderData, bool createFolder = true)
        {
            if (service == null)
                throw new ArgumentNullException(nameof(service));

            if (!service.IsTemplate(template))
                return template;

            var tpl = service.Parse(template);
            IRenderResult renderresult;
            // With createFolder set, rendering also creates the parent directory of the rendered
            // path.
            if (tpl.TryRenderDirectoryPath(renderData, out renderresult, createFolder))
                return renderresult.Text;

            throw new AggregateException(tpl.Errors);
        }

        public static string RenderFilenamAndThrow(this ILiquidService service, string template, RenderData renderData)
        {
            if (service == null)
                throw new ArgumentNullException(nameof(service));

            if (!service.IsTemplate(template))
                return template;

            var tpl = service.Parse(template);
            IRenderResult renderresult;
            if (tpl.TryRenderFilename(renderData, out renderresult))
                return renderresult.Text;

            throw new AggregateException(tpl.Errors);
        }

        public static void InitLiquidEngine(this IServiceLocator locator)
        {
            if (locator == null)
                throw new ArgumentNullException(nameof(locator));

            // Registers LiquidService as a singleton, so every resolution of ILiquidService shares
            // one instance.
            ServiceLocatorExtensions.RegisterType<ILiquidService, LiquidService>(locator, RegistrationType.Singleton, true);
        }

    }

}
