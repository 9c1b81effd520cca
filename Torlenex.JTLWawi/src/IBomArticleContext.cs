using System;
using System.Collections.Generic;
using System.Linq;
using Torlenex.JTLWawi.Context;
using Torlenex.JTLWawi.Modell;

namespace Torlenex.JTLWawi
{
	/// <summary>
	/// Provides a wrapper for an bill of material context
	/// </summary>
	public interface IBomArticleContext : IDisposable
	{
		/// <summary>
		/// Gets the article to set components. could be null if the id is not valid
		/// </summary>
		IArtikel Article { get; }

		/// <summary>
		/// Gets the components from this article.
		/// </summary>
		/// <value>
		/// The components or null if no context created
		/// </value>
		IEnumerable<KeyValuePair<IArtikel, decimal>> Components { get; }

		/// <summary>
		/// Clears the components.
		/// </summary>
		void ClearComponents();

		/// <summary>
		/// Adds the component.
		/// </summary>
		/// <param name="article">The article.</param>
		/// <param name="quantity">The quantity.</param>
		void AddComponent(IArtikel article, Decimal quantity);

		/// <summary>
		/// Adds the component.
		/// </summary>
		/// <param name="articleId">The article identifier.</param>
		/// <param name="quantity">The quantity.</param>
		void AddComponent(int articleId, Decimal quantity);

		/// <summary>
		/// Adds the component.
		/// </summary>
		/// <param name="articleNumber">The article number.</param>
		/// <param name="quantity">The quantity.</param>
		void AddComponent(string articleNumber, Decimal quantity);

		/// <summary>
		/// Adds the components.
		/// </summary>
		/// <param name="components">The components.</param>
		void AddComponents(IEnumerable<KeyValuePair<IArtikel, Decimal>> components);

	}
}
