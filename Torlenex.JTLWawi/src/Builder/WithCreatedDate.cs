using System;
using System.Linq;
using Torlenex.JTLWawi.Builder;
using Torlenex.JTLWawi.Context;
using Torlenex.JTLWawi.Modell;

namespace Torlenex.JTLWawi.Builder
{
    /// <summary>
    /// An interface supporting an entity builder to be able to set/configure a created date
    /// </summary>
    /// <typeparam name="TContext"></typeparam>
    /// <typeparam name="TEntity"></typeparam>
    /// <typeparam name="TBuilder"></typeparam>
    public interface IWithCreatedDate<out TContext, out TEntity, out TBuilder>
        where TContext : IEntityContext
        where TEntity : IEntity
        where TBuilder : IEntityBuilder<TContext, TEntity, TBuilder>
    {
        /// <summary>
        /// Overrides the created date of the entity being built instead of leaving it to the
        /// builder. Like the other fluent setters it returns the builder, so calls can be chained
        /// before Store().
        /// </summary>
        TBuilder Created(DateTime dateTime);
    }
    
    /// <summary>
    /// An interface supporting an entity builder to be able to set/configure currency values
    /// </summary>
    /// <typeparam name="TContext"></typeparam>
    /// <typeparam name="TEntity"></typeparam>
    /// <typeparam name="TBuilder"></typeparam>
    public interface IWithCurrency<out TContext, out TEntity, out TBuilder>
        where TContext : IEntityContext
        where TEntity : IEntity
        where TBuilder : IEntityBuilder<TContext, TEntity, TBuilder>
    {
        /// <summary>
        /// Sets the configured currency (ISO code) and optionally an exchange rate,
        /// in the entity
        /// </summary>
        /// <param name="currency"></param>
        /// <param name="exchangeRate"></param>
        /// <returns></returns>
        TBuilder SetExchangeRate(string currency, decimal? exchangeRate = null);
    }

    /// <summary>
    /// An interface supporting a entity builder to be able to set/configure the
    /// number of this entity.
    /// </summary>
    /// <typeparam name="TContext"></typeparam>
    /// <typeparam name="TEntity"></typeparam>
    /// <typeparam name="TBuilder"></typeparam>
    public interface IWithEntityNumberBuilder<out TContext, out TEntity, out TBuilder>
        where TContext : IEntityContext
        where TEntity : IEntity
        where TBuilder : IEntityBuilder<TContext, TEntity, TBuilder>
    {
        /// <summary>
        /// Assigns a number to this entity.
        /// </summary>
        /// <param name="number"></param>
        /// <returns></returns>
        TBuilder HasNumber(string number);
        
        /// <summary>
        /// Assigns a number to this entity, using the
        /// provided number circle
        /// </summary>
        /// <param name="numberCircle"></param>
        /// <param name="companyId"></param>
        /// <returns></returns>
        TBuilder WithNumberCircle(string numberCircle, int? companyId = null);
    }

    /// <summary>
    /// An Interface supporting a entity builder to be able to set/configure
    /// the invoice address.
    /// </summary>
    /// <typeparam name="TContext"></typeparam>
    /// <typeparam name="TEntity"></typeparam>
    /// <typeparam name="TBuilder"></typeparam>
    public interface IWithInvoiceAddress<out TContext, out TEntity, out TBuilder>
        where TContext : IEntityContext
        where TEntity : IEntity
        where TBuilder : IEntityBuilder<TContext, TEntity, TBuilder>
    {
        /// <summary>
        /// Sets/updates the invoice address from the selected customer 
        /// and applies the changes within the action (modell)
        /// </summary>
        /// <param name="invoiceAddressAction"></param>
        /// <returns></returns>
        TBuilder WithInvoiceAddress(Action<IRechnungsAdresse> invoiceAddressAction);
        
        /// <summary>
        /// Sets the invoice address to the selected customer fully.
        /// This adds a copy of the customer address as way to prepend the order/offer
        /// </summary>
        /// <returns></returns>
        TBuilder SetInvoiceAddressFromCustomer();

        /// <summary>
        ///  Sets the custom invoice address to be used on the order / offer
        /// </summary>
        /// <param name="invoiceAddress"></param>
        /// <returns></returns>
        TBuilder SetInvoiceAddress(IBaseAdresse invoiceAddress);
    }

    /// <summary>
    /// An interface supporting an entity builder to be able to
    /// set/configure the language of the entity.
    /// </summary>
    /// <typeparam name="TContext"></typeparam>
    /// <typeparam name="TEntity"></typeparam>
    /// <typeparam name="TBuilder"></typeparam>
    public interface IWithLanguage<out TContext, out TEntity, out TBuilder>
        where TContext : IEntityContext
        where TEntity : IEntity
        where TBuilder : IEntityBuilder<TContext, TEntity, TBuilder>
    {
        /// <summary>
        /// Sets the configured language (by its iso code) 
        /// on the entity.
        /// </summary>
        /// <param name="languageCode"></param>
        /// <returns></returns>
        TBuilder WithLanguage(string languageCode);
    }
    
    /// <summary>
    /// An interface supporting an entity builder to be able to set/configure the
    /// owner (user) of this entity
    /// </summary>
    /// <typeparam name="TContext"></typeparam>
    /// <typeparam name="TEntity"></typeparam>
    /// <typeparam name="TBuilder"></typeparam>
    public interface IWithOwner<out TContext, out TEntity, out TBuilder>
        where TContext : IEntityContext
        where TEntity : IEntity
        where TBuilder : IEntityBuilder<TContext, TEntity, TBuilder>
    {
        /// <summary>
        /// Set the user id of the user which should be assigned as user owner 
        /// of this entity.
        /// </summary>
        /// <param name="userId"></param>
        /// <returns></returns>
        TBuilder SetUser(int userId);
    }

    /// <summary>
    /// An Interface supporting a entity builder to be able to configure 
    /// the platform of this entity
    /// </summary>
    /// <typeparam name="TContext"></typeparam>
    /// <typeparam name="TEntity"></typeparam>
    /// <typeparam name="TBuilder"></typeparam>
    public interface IWithPlatform<out TContext, out TEntity, out TBuilder>
        where TContext : IEntityContext
        where TEntity : IEntity
        where TBuilder : IEntityBuilder<TContext, TEntity, TBuilder>
    {
        /// <summary>
        /// assigns the provided platform to this entity
        /// </summary>
        /// <param name="platformId"></param>
        /// <returns></returns>
        TBuilder ForPlatform(int platformId);
    }

    /// <summary>
    /// An interface supporting a entity builder to be able to set the
    /// revenue account (Erlös-Konto-Nummer) for this entity
    /// </summary>
    /// <typeparam name="TContext"></typeparam>
    /// <typeparam name="TEntity"></typeparam>
    /// <typeparam name="TBuilder"></typeparam>
    public interface IWithRevenueAccount<out TContext, out TEntity, out TBuilder>
        where TContext : IEntityContext
        where TEntity : IEntity
        where TBuilder : IEntityBuilder<TContext, TEntity, TBuilder>
    {
        /// <summary>
        /// Assigns the ledger account number.
        /// </summary>
        /// <param name="revenueAccount"></param>
        /// <returns></returns>
        TBuilder WithRevenueAccount(string revenueAccount);
    }

    /// <summary>
    /// An interface supporting a entity builder to be able to configure/set the
    /// entity status.
    /// </summary>
    /// <typeparam name="TContext"></typeparam>
    /// <typeparam name="TEntity"></typeparam>
    /// <typeparam name="TBuilder"></typeparam>
    public interface IWithStatus<out TContext, out TEntity, out TBuilder> 
        where TContext : IEntityContext
        where TEntity : IEntity
        where TBuilder : IEntityBuilder<TContext, TEntity, TBuilder>
    {
        /// <summary>
        /// sets the status text of this entity.
        /// </summary>
        /// <param name="text"></param>
        /// <returns></returns>
        TBuilder SetStatusText(string text);
    }

    /// <summary>
    /// An interface supporting a entity builder to be able to configure/set the
    /// time for payment flag (in days) to calculate the payment date
    /// </summary>
    /// <typeparam name="TContext"></typeparam>
    /// <typeparam name="TEntity"></typeparam>
    /// <typeparam name="TBuilder"></typeparam>
    public interface IWithTimeForPayment<out TContext, out TEntity, out TBuilder>
        where TContext : IEntityContext
        where TEntity : IEntity
        where TBuilder : IEntityBuilder<TContext, TEntity, TBuilder>
    {
        /// <summary>
        /// sets the time value for this entity.
        /// </summary>
        /// <param name="timeForPayment"></param>
        /// <returns></returns>
        TBuilder HasTimeForPayment(TimeSpan timeForPayment);
    }
}
