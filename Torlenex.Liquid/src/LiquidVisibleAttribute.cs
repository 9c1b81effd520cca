using System;

namespace Torlenex.Liquid
{
    /// <summary>
    /// Auszeichnung um Eigenschaften in das Liquid Dokument hinzuzufügen
    /// </summary>
    [AttributeUsage(AttributeTargets.All)]
    public sealed class LiquidVisibleAttribute: Attribute
    {
    }
}
