/*
 * Adds CreatedNow, a fluent shortcut that sets the builder's creation date to the current moment
 * and returns the builder for chaining.
 */
using Torlenex.JTLWawi.Modell;

namespace Torlenex.JTLWawi.Builder
{
	public static class WithCreateDateExtensions
	{
		public static TBuilder CreatedNow<TContext, TEntity, TBuilder>(this IWithCreatedDate<TContext, TEntity, TBuilder> @this)
			where TContext : JTLWawi.Context.IEntityContext
			where TEntity : IEntity
			where TBuilder : IEntityBuilder<TContext, TEntity, TBuilder>
		{
			// DateTime.Now is local time, not UTC.
			@this.Created(System.DateTime.Now);
			return (TBuilder) @this;
		}


	}
}
