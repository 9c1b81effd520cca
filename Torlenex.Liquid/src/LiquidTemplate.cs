/*
 * Wraps one parsed DotLiquid template and renders it with the filters, variables and culture taken
 * from a RenderData. The template text goes through the service's newline helpers before parsing.
 * Each render clears the template's error list, switches the thread culture for the duration of
 * the call, and renders between Acquire and Release of a Catel synchronization context. It then
 * picks the output encoding from the charset set by the set tag, resolved through the service.
 * TryRenderDirectoryPath and TryRenderFilename build on TryRender: the first creates the target
 * folder, the second strips characters not allowed in file names.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Text;
using System.Threading;
using Catel;
using Catel.IoC;
using DotLiquid;
using DotLiquid.Exceptions;
using DotLiquid.FileSystems;
using DotLiquid.Util;
using Torlenex.Liquid.Tags;
using Encoding = System.Text.Encoding;

namespace Torlenex.Liquid
{
    internal class LiquidTemplate : ILiquidTemplate
    {
        private readonly LiquidService _service;
        private readonly Template _tpl;
        /// <summary>
        /// Acquired around each Render call so that renders of the shared Template on this instance
        /// run one at a time.
        /// </summary>
        private readonly Catel.Threading.SynchronizationContext _synchronizationContext = new Catel.Threading.SynchronizationContext();

        public LiquidTemplate(string template, LiquidService service)
        {
            if (template == null)
                throw new ArgumentNullException(nameof(template));

            if (service == null)
                throw new ArgumentNullException(nameof(service));

            _service = service;
            Text = template;

            // Newlines are normalized first and escaped newlines removed second; the service
            // helpers decide what counts as either.
            _tpl = Template.Parse(service.RemoveEscapedNewLines(LiquidService.NormalizeNewLines(this.Text)));
        }

        public string Text { get; }

        /// <summary>
        /// Never null: falls back to an empty sequence.
        /// </summary>
        public IEnumerable<Exception> Errors => _tpl.Errors ?? Enumerable.Empty<Exception>();

        /// <summary>
        /// Lists only top-level variable nodes; variables nested inside block tags such as if or
        /// for are held by those tags, not by the root node list.
        /// </summary>
        public IEnumerable<DotLiquid.Variable> Variables => _tpl?.Root?.NodeList == null ? new List<DotLiquid.Variable>() : (_tpl.Root.NodeList as List<object>)?.OfType<DotLiquid.Variable>();

        public bool TryRender(RenderData renderData, out IRenderResult renderResult, Encoding encoding = null)
        {
            // ensure that we have no invalid Render-Exceptions from previous uses 
            _tpl.Errors.Clear();

            // save original CultureInfo
            var tempCulture = Thread.CurrentThread.CurrentCulture;
            try
            {
                // A null Culture keeps the current thread culture, which is also what
                // RenderParameters receives.
                if (renderData.Culture != null)
                {
                    //Set to required culture for rendering
                    Thread.CurrentThread.CurrentCulture = renderData.Culture;
                }

                // Prepare Result
                string cRenderedText;
                try
                {
                    _synchronizationContext.Acquire();
                    // Variables.Hash is built once per collector and reused until a named Add
                    // resets it.
                    cRenderedText = _tpl.Render(new RenderParameters(Thread.CurrentThread.CurrentCulture)
                    {
                        Filters = renderData.Filters,
                        LocalVariables = renderData.Variables.Hash,
                    });
                }
                finally
                {
                    _synchronizationContext.Release();
                }

                // The charset named with the set tag decides the encoding. Without one, or when
                // the service returns null, the encoding argument is used, or Encoding.Default
                // when that is null too.
                var cCharset = SetTag.Get(SetTag.Names.Charset, _tpl);
                var cAnswer = LiquidService.NormalizeNewLines(cRenderedText);
                var cEncoding = encoding ?? Encoding.Default;
                try
                {
                    var enc = _service.GetEncoding(cCharset);
                    if (enc != null)
                    {
                        cEncoding = enc;
                    }
                }
                catch (Exception ex)
                {
                    // An unknown charset doesn't abort rendering: the error is recorded, the
                    // result still carries the fallback encoding, and the method returns false.
                    _tpl.Errors.Add(ex);
                }

                renderResult = new RenderResult(cAnswer, cEncoding);
                // True only when neither rendering nor the encoding lookup added an error.
                return _tpl.Errors.Count == 0;
            }
            finally
            {
                // Restore original CultureInfo
                Thread.CurrentThread.CurrentCulture = tempCulture;
            }
        }

        public bool TryRenderDirectoryPath(RenderData renderData, out IRenderResult renderResult, bool createDirectory = true)
        {
            // No encoding argument is passed, so the default fallback applies.
            var result = TryRender(renderData, out renderResult);
            if (result)
            {
                // Pfad extrahieren und prüfen
                var cAnswer = PathHelper.StripInvalidPathChars(renderResult.Text, string.Empty);

                // ErstelleVerzeichnisVonDatei creates only the parent of the rendered path.
                // Example: for C:\a\b, folder C:\a is created, so a path meant as a folder needs a
                // trailing separator.
                if (createDirectory)
                {
                    // Verzeichnis anlegen
                    PathHelper.ErstelleVerzeichnisVonDatei(cAnswer);
                }
            }
            return result;
        }

        public bool TryRenderFilename(RenderData renderData, out IRenderResult renderResult)
        {
            var result = TryRender(renderData, out renderResult);
            if (result)
            {
                // The result is rebuilt with invalid file-name characters removed, and
                // GetEncoding(null) carries over the encoding TryRender chose. Example on Windows:
                // "a/b:c.txt" becomes "abc.txt".
                renderResult = new RenderResult(PathHelper.StripInvalidFileNameChars(renderResult.Text, string.Empty),
                    renderResult.GetEncoding(null));
            }
            return result;
        }

    }
}
