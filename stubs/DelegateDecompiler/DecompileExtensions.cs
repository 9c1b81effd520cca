// Small working replacement for DelegateDecompiler (not served here), written from its callers:
// Decompile() wraps a query so that every [Computed] property used in it (before or after the call)
// is replaced by the expression of its getter before the query reaches its provider (LINQ to Entities).
using System.Linq;

namespace DelegateDecompiler
{
    public static class DecompileExtensions
    {
        public static IQueryable<T> Decompile<T>(this IQueryable<T> source)
        {
            var provider = new DecompiledQueryProvider(source.Provider, source.ElementType);
            return new DecompiledQueryable<T>(provider, ComputedExpressionVisitor.Decompile(source.Expression, source.ElementType));
        }
    }
}
