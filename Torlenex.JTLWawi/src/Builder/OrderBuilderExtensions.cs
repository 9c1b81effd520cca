/*
 * Fluent extension methods for order builders. Three of them set how the order description is
 * handled by passing a fixed NOrderDescriptionType to SetOrderDescriptionType. The overload of
 * SetLongDescription that takes a customer forwards that customer's KundeId to ForCustomer. Each
 * method checks its arguments with Catel, calls one builder method, then casts the builder back to
 * TBuilder so calls can be chained.
 */
using System.Linq;
using System.Linq.Expressions;
using Catel;
using JetBrains.Annotations;
using Torlenex.JTLWawi.Context;
using Torlenex.JTLWawi.Modell;

namespace Torlenex.JTLWawi.Builder
{
	public static class OrderBuilderExtensions
	{

		/// <summary>
		/// Adds the <see cref="NOrderDescriptionType.ShortDescription"/>
		/// </summary>
		public static TBuilder SetShortDescription<TContext, TEntity, TBuilder>(
			this IBaseOrderBuilder<TContext, TEntity, TBuilder> builder)
				where TContext : IEntityContext
				where TEntity : IEntity
				where TBuilder : IEntityBuilder<TContext, TEntity, TBuilder>
		{
			Argument.IsNotNull(() => builder);

			builder.SetOrderDescriptionType(NOrderDescriptionType.ShortDescription);
			// Explicit cast from the interface to TBuilder; it throws InvalidCastException if the
			// builder object is not a TBuilder.
			return (TBuilder) builder;
		}

		/// <summary>
		/// Adds the <see cref="NOrderDescriptionType.NoDescription"/>
		/// </summary>
		public static TBuilder SetWithoutDescription<TContext, TEntity, TBuilder>(
			this IBaseOrderBuilder<TContext, TEntity, TBuilder> builder)
				where TContext : IEntityContext
				where TEntity : IEntity
				where TBuilder : IEntityBuilder<TContext, TEntity, TBuilder>
		{
			Argument.IsNotNull(() => builder);

			builder.SetOrderDescriptionType(NOrderDescriptionType.NoDescription);
			return (TBuilder) builder;
		}

		/// <summary>
		/// Adds the <see cref="NOrderDescriptionType.LongDescription"/>
		/// </summary>
		public static TBuilder SetLongDescription<TContext, TEntity, TBuilder>(
			this IBaseOrderBuilder<TContext, TEntity, TBuilder> builder)
				where TContext : IEntityContext
				where TEntity : IEntity
				where TBuilder : IEntityBuilder<TContext, TEntity, TBuilder>
		{
			Argument.IsNotNull(() => builder);

			builder.SetOrderDescriptionType(NOrderDescriptionType.LongDescription);
			return (TBuilder) builder;
		}

		/// <summary>
		/// Set the KundeId from the given Object
		/// </summary>
		/// <param name="customer">Need a loaded Customer</param>
		/// <exception cref="System.ArgumentOutOfRangeException">The customer has no id.</exception>
		[UsedImplicitly]
		public static TBuilder SetLongDescription<TContext, TEntity, TBuilder>(
			this IForCustomer<TContext, TEntity, TBuilder> builder, IKunde customer)
				where TContext : IEntityContext
				where TEntity : IEntity
				where TBuilder : IEntityBuilder<TContext, TEntity, TBuilder>
		{
			// Catel's Argument.IsNotNull throws ArgumentNullException for a null builder or
			// customer before any builder state changes.
			Argument.IsNotNull(() => builder);
			Argument.IsNotNull(() => customer);

			// A KundeId of 0 marks a customer that is not loaded; for example KundeId 0 throws
			// here, while KundeId 42 reaches ForCustomer(42).
			if(customer.KundeId != 0)
			{
				builder.ForCustomer(customer.KundeId);
			}
			else
			{
				throw new System.ArgumentOutOfRangeException(nameof(customer));
			}

			return (TBuilder) builder;
		}
	}
}
