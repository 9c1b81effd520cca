using System;
using System.ComponentModel;

namespace Torlenex.Liquid
{
    /// <summary>
    /// Names an enum member for templates. It is a DescriptionAttribute, so EnumReader reads it
    /// through AttributesHelper.Description when no display name is set.
    /// </summary>
    [AttributeUsage(AttributeTargets.Field)]
    public sealed class EnumDescriptionAttribute : DescriptionAttribute
    {
        public EnumDescriptionAttribute(string description)
            : base(description)
        {
        }
    }
}
