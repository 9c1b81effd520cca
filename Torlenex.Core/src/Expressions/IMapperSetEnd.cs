using JetBrains.Annotations;
using Torlenex.Core.Expressions;


namespace Torlenex.Core.Expressions
{
    /// <summary>
    /// <see cref="IMapperSetEnd"/>
    /// </summary>
    public interface IMapperSetEnd
    {
        /// <summary>
        /// Perform set and check
        /// </summary>
        void Set();
    }
}
