using System;
using Torlenex.JTLWawi.Context;
using Torlenex.JTLWawi.Modell;

namespace Torlenex.JTLWawi.Builder
{
    /// <summary>
    /// An interface supporting a entity builder to be applied to a 
    /// specific customer
    /// </summary>
    /// <typeparam name="TContext"></typeparam>
    /// <typeparam name="TEntity"></typeparam>
    /// <typeparam name="TBuilder"></typeparam>
    public interface IForCustomer<out TContext, out TEntity, out TBuilder>
        where TContext : IEntityContext
        where TEntity : IEntity
        where TBuilder : IEntityBuilder<TContext, TEntity, TBuilder>
    {
        /// <summary>
        /// Assigns the customer (an existing customer with this id) to this entity.
        /// </summary>
        /// <param name="customerId"></param>
        /// <returns></returns>
        TBuilder ForCustomer(int customerId);
        
        /// <summary>
        /// Assigns a customer built inline: the callback receives a fresh customer builder and must
        /// return the resulting customer, typically by calling Store() on it.
        /// </summary>
        TBuilder WithCustomer(Func<ICustomerBuilder, IKunde> customerAction);

        /// <summary>
        /// Overload of the above for callbacks that return the customer context instead of the
        /// entity, e.g. via GetContext(), leaving the customer reachable through
        /// ICustomerContext.Customer.
        /// </summary>
        TBuilder WithCustomer(Func<ICustomerBuilder, ICustomerContext> customerAction);
    }
}
