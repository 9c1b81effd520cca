using System;
using System.ComponentModel;

namespace Torlenex.Core
{
	/// <summary>
	/// Builder for a document, which also carries an id for the document it builds.
	/// </summary>
	public interface IDocumentBuilderInterface : IFluentBuilderInterface, IFluentInterface
	{
		string DocumentId { get; }
	}
}

namespace Torlenex.Core
{ 
	/// <summary>
	/// BuilderId tells builder instances apart.
	/// </summary>
	public interface IFluentBuilderInterface : IFluentInterface
	{
		Guid BuilderId { get; }
	}
}

namespace Torlenex.Core
{
	/// <summary>
	/// Provides the base methods for the object builder.
	/// </summary>
	[EditorBrowsable(EditorBrowsableState.Never)]
	public interface IFluentInterface
	{
		/// <summary>
		/// Gets the type of this instance.
		/// </summary>
		/// <returns>A <see cref="Type"/> representing the exact runtime type of the current instance.</returns>
		[EditorBrowsable(EditorBrowsableState.Never)]
		Type GetType();
	}
}
