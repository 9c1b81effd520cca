using JetBrains.Annotations;
using Torlenex.Core.Expressions;


namespace Torlenex.Core.Expressions
{
    // Code for change tracking of Store entities
    /// <summary>
    /// <see cref="IMapperUpdateEnd"/>
    /// </summary>
    public interface IMapperUpdateEnd
    {
        /// <summary>
        /// Perform change and check
        /// </summary>
        /// <returns><c>true</c> on property changed</returns>
        bool Update();
    }
}
