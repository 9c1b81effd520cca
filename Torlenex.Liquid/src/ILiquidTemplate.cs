/*
 * A parsed template that exposes its errors and the variables it uses. It renders in three forms:
 * plain text, a file name, or a directory path that can be created on demand. Each Try method
 * reports success as a bool and hands its output back through an IRenderResult.
 */
using System.Collections.Generic;
using System.Text;
using DotLiquid;

namespace Torlenex.Liquid
{
    public interface ILiquidTemplate
    {
        IEnumerable<System.Exception> Errors { get; }

        /// <summary>
        ///     Alle Felder die im Template benutzt werden
        /// </summary>
        IEnumerable<Variable> Variables { get; }


        /// <summary>
        /// Encoding may be left null.
        /// </summary>
        bool TryRender(RenderData renderData, out IRenderResult renderResult, Encoding encoding = null);

        /// <summary>
        ///     Rendert das Template zu einem Dateinamen
        /// </summary>
        bool TryRenderFilename(RenderData renderData, out IRenderResult renderResult);

        /// <remarks>Der Name des Verzeichnisses wird File-System konform gemacht</remarks>
        /// <param name="createDirectory">Das Verzeichnisse erstellen, wenn es noch nicht existiert</param>
        bool TryRenderDirectoryPath(RenderData renderData, out IRenderResult renderResult, bool createDirectory = true);
    }
}
