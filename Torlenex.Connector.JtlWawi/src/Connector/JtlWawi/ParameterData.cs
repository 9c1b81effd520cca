/*
 * Serializable pair of a parameter name and whether it is an out parameter.
 */
using System;

namespace Torlenex.Connector.JtlWawi
{
    [Serializable]
    internal class ParameterData
    {
        public bool IsOut { get; set; }

        public string Name { get; set; }
    }
}
