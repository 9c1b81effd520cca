// Small working replacement for Catel.Core, written from the callers: marker for fluent builder interfaces.
namespace Catel
{
    /// <summary>
    /// Marks an interface as a fluent builder step; the builders in the callers derive from it.
    /// </summary>
    public interface IFluent
    {
    }
}
