/*
 * Marks a possibly absent value that can be compared for equality with others of this interface.
 */
using System;
using System.ComponentModel;

namespace Torlenex.Utils.Value
{
	/// <summary>
	/// Interface IMayHaveValue
	/// </summary>
	[EditorBrowsable(EditorBrowsableState.Never)]
	public interface IMayHaveValue : IEquatable<IMayHaveValue>
	{
		bool HasValue { get; }
	}
}
