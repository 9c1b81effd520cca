/*
 * Property-only attribute holding an optional Name, which is null when the constructor gets no
 * argument.
 */
using System;

namespace Torlenex.JTLWawi
{
    [AttributeUsage(AttributeTargets.Property)]
    public class JtlPkGeneratedAttribute : Attribute
    {
        public JtlPkGeneratedAttribute(string? name = null)
        {
            Name = name;
        }

        public string? Name { get; }
    }
}
