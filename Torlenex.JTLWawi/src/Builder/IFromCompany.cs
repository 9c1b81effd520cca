using Torlenex.JTLWawi.Context;
using Torlenex.JTLWawi.Modell;

namespace Torlenex.JTLWawi.Builder
{
    /// <summary>
    /// An interface supporting a entity builder to configure that this entity
    /// is from a different company than the selected one in wawi
    /// </summary>
    /// <typeparam name="TContext"></typeparam>
    /// <typeparam name="TEntity"></typeparam>
    /// <typeparam name="TBuilder"></typeparam>
    public interface IFromCompany<out TContext, out TEntity, out TBuilder>
        where TContext : IEntityContext
        where TEntity : IEntity
        where TBuilder : IEntityBuilder<TContext, TEntity, TBuilder>
    {
        /// <summary>
        /// assigns the company with the provided company id to this entity  
        /// </summary>
        /// <param name="companyId"></param>
        /// <returns></returns>
        TBuilder SetCompany(int companyId);
    }
}
