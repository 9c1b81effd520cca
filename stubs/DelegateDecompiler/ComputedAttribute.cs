// Small working replacement for DelegateDecompiler (not served here), written from its callers:
// marks a property whose getter is to be inlined into LINQ queries by Decompile().
using System;

namespace DelegateDecompiler
{
    [AttributeUsage(AttributeTargets.Property | AttributeTargets.Method, AllowMultiple = false, Inherited = true)]
    public sealed class ComputedAttribute : Attribute
    {
    }
}
