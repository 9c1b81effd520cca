/*
 * Marks a class with a tag name, readable through the public Name field.
 */
using System;

namespace Torlenex.Liquid
{
    [AttributeUsage(AttributeTargets.Class)]
    public class TagAttribute : Attribute
    {
        public TagAttribute(string name)
        {
            Name = name;
        }

        public readonly string Name;
    }
}
