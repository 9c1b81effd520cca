// Small working replacement for the Catel.Fody attributes (not served here), written from the callers:
// marks a property that the Catel weaver must leave as written (no weaver runs here, so nothing changes it).
using System;

namespace Catel.Fody
{
    [AttributeUsage(AttributeTargets.Property)]
    public sealed class CatelIgnoreAttribute : Attribute
    {
    }
}
