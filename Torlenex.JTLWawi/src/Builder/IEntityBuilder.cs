using Torlenex.JTLWawi.Context;
using Torlenex.JTLWawi.Modell;

namespace Torlenex.JTLWawi.Builder
{
    /// <summary>
    /// The base interface for all entity builder
    /// </summary>
    /// <typeparam name="TContext"></typeparam>
    /// <typeparam name="TEntity"></typeparam>
    /// <typeparam name="TBuilder"></typeparam>
    public interface IEntityBuilder<out TContext, out TEntity, out TBuilder>
        where TContext : IEntityContext
        where TEntity : IEntity
        where TBuilder : IEntityBuilder<TContext, TEntity, TBuilder>
    {
        /// <summary>
        /// builds the entity and stores the changes in the jtl-wawi database
        /// </summary>
        /// <returns></returns>
        TEntity Store();
        
        /// <summary>
        /// returns the context of this builder which can also be used to store the entity
        /// or to perform further specific entity functions after building them.
        /// </summary>
        /// <returns></returns>
        TContext GetContext();
    }
}
