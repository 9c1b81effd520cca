/*
 * Service contract for parsing Liquid templates and configuring the engine. It registers global
 * filter types and custom DotLiquid tags by name, and switches whether only properties with
 * LiquidVisibleAttribute are exposed. Helpers strip backslashes at line ends and test whether text
 * is probably a template. Parse returns an ILiquidTemplate, which does the rendering.
 */
using System;
using System.Reflection.Emit;
using Catel.Services;
using DotLiquid;

namespace Torlenex.Liquid
{
    public interface ILiquidService : IService
    {
        ILiquidTemplate Parse(string template);

        void RegisterGlobalFilter(Type type);

        /// <summary>
        ///     Entfernt backslashes am ende von Zeilen
        /// </summary>
        /// <param name="value">Text</param>
        string RemoveEscapedNewLines(string value);

        /// <summary>
        ///     Prüft ob der gegebene String wahrscheinlich ein LiquidTemplate ist
        /// </summary>
        /// <param name="template">Der zu prüfende Text</param>
        bool IsTemplate(string template);

        /// <summary>
        ///     Registriert ein neues Tag
        /// </summary>
        void RegisterTag<TTag>(string tagName) where TTag : Tag, new();

        /// <summary>
        ///     Wenn true, sind nur Properties sichtbar die ein <see cref="LiquidVisibleAttribute" /> haben
        /// </summary>
        bool OnlyPropertiesWithAttribute { get; set; }
    }
}
