using Torlenex.JTLWawi.Context;
using Torlenex.JTLWawi.Modell;

namespace Torlenex.JTLWawi.Builder
{
    /// <summary>
    /// An interface supporting an entity builder to configure the outputs
    /// of the entity
    /// </summary>
    /// <typeparam name="TContext"></typeparam>
    /// <typeparam name="TEntity"></typeparam>
    /// <typeparam name="TBuilder"></typeparam>
    public interface ICreateOutput<out TContext, out TEntity, out TBuilder>
        where TContext : IEntityContext
        where TEntity : IEntity
        where TBuilder : IEntityBuilder<TContext, TEntity, TBuilder>
    {
        /// <summary>
        /// adds a mail output for this entity
        /// </summary>
        /// <returns></returns>
        TBuilder Mail();

        /// <summary>
        /// adds a print output for this entity
        /// </summary>
        /// <returns></returns>
        TBuilder Print();

        /// <summary>
        /// adds a save output for this entity
        /// </summary>
        /// <returns></returns>
        TBuilder Save();

        /// <summary>
        /// adds a fax output for this entity
        /// </summary>
        /// <returns></returns>
        TBuilder Fax();
    }
}
