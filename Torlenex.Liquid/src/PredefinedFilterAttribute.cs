/*
 * Attribute for filter methods that carries a name, a code, a description and input and output
 * examples; a method may carry several, and overriding methods don't inherit them.
 */
using System;

namespace Torlenex.Liquid
{
    using System;

    [AttributeUsage(AttributeTargets.Method, AllowMultiple = true, Inherited = false)]
    internal class PredefinedFilterAttribute : Attribute
    {
        public string Name { get; set; }

        public string Code { get; set; }

        public string Description { get; set; }

        public string InputExample { get; set; }

        public string Example { get; set; }
    }
}
