/*
 * Fills string properties of a sales product from Liquid templates configured per supplier. The
 * constructor reads the template container from the TemplatesProperty setting, resolves the Liquid
 * service, and test-parses each template while seeding an error counter for each property. For
 * each product, FetchAdditionalProductInformation parses and renders every token against the same
 * variables, collects the results by property name, and then writes them onto the product through
 * reflection. Parse and render durations build up in thread-safe bags across calls.
 * FinishProcessing logs their average, minimum, maximum and sum before it hands over to the base
 * class.
 */
using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Diagnostics;
using System.Linq;
using System.Reflection;
using System.Threading.Tasks;
using Catel;
using Catel.IoC;
using Catel.Threading;
using Common.Logging;
using JetBrains.Annotations;
using Torlenex.Core.Store;
using Torlenex.Core.Store.Model;
using Torlenex.Liquid;
using Torlenex.Projects.ProductTemplater.Data;
using Torlenex.Projects.ProductTemplater.Tags;
using Torlenex.Projects.SupplyConnect.Data;
using Torlenex.Projects.SupplyConnect.Plugins;
using Torlenex.Utils.Service;
using Torlenex.Utils.Value;

namespace Torlenex.Projects.ProductTemplater
{
    internal class DotLiquidTemplateService : DataBaseService
    {
        private static readonly ILog logger = LogManager.GetLogger(typeof(DotLiquidTemplateService));

        private readonly TemplateContainer _templateContainer;
        private readonly ILiquidService _dotLiquidService;
        /// <summary>
        /// Limit on counted render failures per property. A property is skipped once its counter
        /// exceeds this value, so with 10 the eleventh counted failure switches it off. Every use
        /// first tests for null, and a null value would turn counting off.
        /// </summary>
        private readonly int? _errorCount = 10;
        /// <summary>
        /// Error counter keyed by each token's Property name. The constructor creates an entry for
        /// every token, and the render path only increments keys that already exist.
        /// </summary>
        private IDictionary<string, int> propertyErrorCount = new ConcurrentDictionary<string, int>();
        
        /// <summary>
        /// Durations gathered across all processed products. Each overall entry is added only
        /// together with one parse entry and one render entry.
        /// </summary>
        private readonly ConcurrentBag<TimeSpan> _parseTimes = new ConcurrentBag<TimeSpan>();
        private readonly ConcurrentBag<TimeSpan> _renderTimes = new ConcurrentBag<TimeSpan>();
        private readonly ConcurrentBag<TimeSpan> _overallTimes = new ConcurrentBag<TimeSpan>();

        private readonly SynchronizationContext _synchronizationContext = new SynchronizationContext();

        public DotLiquidTemplateService(
            [NotNull] SupplierModel supplier,
            [NotNull] PluginPropertiesModel[] properties,
            [NotNull] IStorageLogSession logSession,
            JTLWawi.Modell.ILieferant jtlSupplier,
            [NotNull] ISerializerService serializerService)

            : base(supplier, properties, logSession, jtlSupplier)
        {
            // This check runs before the early return, so a missing serializer fails even when no
            // templates are configured.
            if (serializerService == null)
                throw new ArgumentNullException(nameof(serializerService));

            // With no template setting, the constructor stops here and leaves the container and
            // Liquid service null. FetchAdditionalProductInformation checks the container and then
            // does nothing.
            var templates = GetProperty("TemplatesProperty");

            if (string.IsNullOrEmpty(templates))
                return;

            _templateContainer = serializerService.Deserialize<TemplateContainer>(templates);
            _dotLiquidService = this.GetDependencyResolver().Resolve<ILiquidService>();
            _dotLiquidService.OnlyPropertiesWithAttribute = false;
            
            // Each template is parsed here only to report syntax errors early. The parsed result
            // is discarded, and the template is parsed again for each product.
            foreach (var template in _templateContainer.Tokens)
            {
                if (_errorCount != null && !propertyErrorCount.ContainsKey(template.Property))
                {
                    propertyErrorCount.Add(template.Property, 0);
                }

                try
                {
                    _dotLiquidService.Parse(template.Template);
                }
                catch (Exception ex)
                {
                    LogSession.LogError("Fehler beim Parsen des Templates für Eigenschaft: {1}, Nachricht: {0}",
                        ex, ex.Flatten(), template.Property);
                    logger.ErrorFormat("Fehler beim Parsen des Templateing. Spalte: {1}, Message: {0}", ex, ex.Flatten(),
                        template.Property);
                    
                    if (_errorCount != null)
                    {
                        // A template that fails to parse here starts at the limit itself, so one
                        // further counted render failure pushes it above the limit.
                        propertyErrorCount[template.Property] = _errorCount.Value;
                    }
                }
            }
        }

        public override Task FetchAdditionalProductInformation(SalesProduct article, object baseProduct)
        {
            if (_templateContainer == null || !_templateContainer.Tokens.Any())
                return Task.FromResult<object>(null);

            // Results are held until every token has been rendered. If two tokens name the same
            // property, the later token wins.
            IDictionary<string, May<string>> replacements = new Dictionary<string, May<string>>();
            // One render data object is shared by every token for this product. Templates refer to
            // the source object, the product and the supplier under these three variable names.
            RenderData renderData = new DefaultRenderData();

            renderData.Variables.Add("Quelle", baseProduct);
            renderData.Variables.Add("Produkt", article);
            renderData.Variables.Add("Lieferant", Supplier);

            foreach (var templateToken in _templateContainer.Tokens)
            {
                if (string.IsNullOrWhiteSpace(templateToken.Template))
                    continue;

                // Example: after 11 counted render failures the counter is 11, which is above 10,
                // so the token is skipped without being parsed.
                if (_errorCount != null && propertyErrorCount.TryGetValue(templateToken.Property, out int currentErrorCount) && currentErrorCount > _errorCount.Value)
                {
                    continue;
                }
                
                var parsingTimer = Stopwatch.StartNew();
                ILiquidTemplate template;
                try
                {
                    // A parse failure here is logged and skips the token, but it does not change
                    // the token's error counter.
                    template = _dotLiquidService.Parse(templateToken.Template);
                }
                catch (Exception ex)
                {
                    parsingTimer.Stop();
                    
                    LogSession.LogError("Fehler beim Parsen des Templates für Eigenschaft: {1}, Nachricht: {0}, ProcessingTime: {2}",
                        ex, ex.Flatten(), templateToken.Property, parsingTimer.Elapsed);
                    logger.ErrorFormat("Fehler beim Parsen des Templateing. Spalte: {1}, Message: {0}, ProcessingTime: {2}",
                        ex, ex.Flatten(), templateToken.Property, parsingTimer.Elapsed);
                    
                    continue;
                }

                var parseTime = parsingTimer.Elapsed;
                _parseTimes.Add(parseTime);

                // The same stopwatch is reused to time rendering, so the parse time has to be read
                // before this restart.
                parsingTimer.Restart();
                
                // The value stays NoValue when rendering fails without an ignore error, so the
                // property is then set to NoValue rather than left unchanged.
                May<string> replacement = May<string>.NoValue;
                try
                {
                    if (template.TryRender(renderData, out IRenderResult renderResult))
                    {
                        replacement = renderResult.Text;
                    }
                    else
                    {
                        // An ignore error skips the token whether it is reported through Errors or
                        // thrown. The product property keeps its current value, and no timing is
                        // recorded for the token.
                        if (template.Errors.OfType<IgnoreException>().Any())
                        {
                            continue;
                        }

                        if (template.Errors.OfType<NoValueException>().Any())
                        {
                            replacement = May<string>.NoValue;
                        }
                    }
                }
                catch (IgnoreException)
                {
                    continue;
                }
                catch (NoValueException)
                {
                    replacement = May<string>.NoValue;
                }
                catch (Exception ex)
                {
                    // Only unexpected render errors count toward the per-property limit. Parse
                    // errors, ignore results and no-value results do not.
                    parsingTimer.Stop();
                    
                    LogSession.LogError(
                        "Fehler bei der Template Generierung. Eigenschaft: {1}, Nachricht: {0}, ProcessingTime: {2}",
                        ex, ex.Message, templateToken.Property, parsingTimer.Elapsed);
                    logger.ErrorFormat(
                        "Fehler beim Templateing. Spalte: {1}, Message: {0}, ProcessingTime: {2}",
                        ex, ex.Flatten(), templateToken.Property, parsingTimer.Elapsed);

                    if (_errorCount != null && propertyErrorCount.TryGetValue(templateToken.Property, out var errorCount))
                    {
                        propertyErrorCount[templateToken.Property] = errorCount + 1;
                    }

                    continue;
                }
                
                // Timings are recorded only for tokens that reach this point, and that includes
                // no-value results.
                parsingTimer.Stop(); 
                var templatingTime = parsingTimer.Elapsed;

                _renderTimes.Add(templatingTime);
                _overallTimes.Add(parseTime + templatingTime);
                
                logger.TraceFormat("Template Times. Parse Time: {0}, Render Time: {1}, Overall Time {2}", parseTime, templatingTime, parseTime + templatingTime);

                // collect all changes
                replacements[templateToken.Property] = replacement;
            }

            var type = typeof(SalesProduct);

            // apply changes
            foreach (var replacement in replacements)
            {
                // Type.GetProperty(string) looks up public properties by name. A name with no
                // match, a property not of type May<string>, or a read-only property is skipped
                // silently.
                var prop = type.GetProperty(replacement.Key);
                if (prop == null || prop.PropertyType != typeof(May<string>) || !prop.CanWrite)
                    continue;
                prop.SetValue(article, replacement.Value);
            }

            // All the work is synchronous, so the returned task is already completed.
            return Task.FromResult<object>(null);
        }

        public override void FinishProcessing()
        {
            // Checking only the overall bag is enough, because each overall entry comes with a
            // parse entry and a render entry. If every render threw, parse times exist but nothing
            // is logged.
            if (!_overallTimes.IsEmpty)
            {
                // The ticks are averaged as decimal and then rounded to whole ticks, half to even. For
                // example, 3 and 4 ticks give an average of 3.5, which becomes 4 ticks.
                logger.InfoFormat("Durschnittliche Parse Time: {0}", TimeSpan.FromTicks(Convert.ToInt64(_parseTimes.ToArray().Select(x => Convert.ToDecimal(x.Ticks)).Average())));
                logger.InfoFormat("Durschnittliche Render Time: {0}", TimeSpan.FromTicks(Convert.ToInt64(_renderTimes.ToArray().Select(x => Convert.ToDecimal(x.Ticks)).Average())));
                logger.InfoFormat("Durschnittliche Overall Time: {0}", TimeSpan.FromTicks(Convert.ToInt64(_overallTimes.ToArray().Select(x => Convert.ToDecimal(x.Ticks)).Average())));
            
                // Min, max and sum also go through decimal and are converted back to whole ticks.
                logger.InfoFormat("Min Parse Time: {0}", TimeSpan.FromTicks(Convert.ToInt64(_parseTimes.ToArray().Select(x => Convert.ToDecimal(x.Ticks)).Min())));
                logger.InfoFormat("Min Render Time: {0}", TimeSpan.FromTicks(Convert.ToInt64(_renderTimes.ToArray().Select(x => Convert.ToDecimal(x.Ticks)).Min())));
                logger.InfoFormat("Min Overall Time: {0}", TimeSpan.FromTicks(Convert.ToInt64(_overallTimes.ToArray().Select(x => Convert.ToDecimal(x.Ticks)).Min())));
            
                logger.InfoFormat("Max Parse Time: {0}", TimeSpan.FromTicks(Convert.ToInt64(_parseTimes.ToArray().Select(x => Convert.ToDecimal(x.Ticks)).Max())));
                logger.InfoFormat("Max Render Time: {0}", TimeSpan.FromTicks(Convert.ToInt64(_renderTimes.ToArray().Select(x => Convert.ToDecimal(x.Ticks)).Max())));
                logger.InfoFormat("Max Overall Time: {0}", TimeSpan.FromTicks(Convert.ToInt64(_overallTimes.ToArray().Select(x => Convert.ToDecimal(x.Ticks)).Max())));
            
                logger.InfoFormat("Sum Parse Time: {0}", TimeSpan.FromTicks(Convert.ToInt64(_parseTimes.ToArray().Select(x => Convert.ToDecimal(x.Ticks)).Sum())));
                logger.InfoFormat("Sum Render Time: {0}", TimeSpan.FromTicks(Convert.ToInt64(_renderTimes.ToArray().Select(x => Convert.ToDecimal(x.Ticks)).Sum())));
                logger.InfoFormat("Sum Overall Time: {0}", TimeSpan.FromTicks(Convert.ToInt64(_overallTimes.ToArray().Select(x => Convert.ToDecimal(x.Ticks)).Sum())));
            }

            base.FinishProcessing();
        }
    }
}
