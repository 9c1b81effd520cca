using System;
namespace Torlenex.Utils.Service;

/// <summary>
/// Class CombinedTag.
/// Implements the <see cref="IEquatable{CombinedTag}" />
/// </summary>
/// <typeparam name="TTagType">The type of the t tag type.</typeparam>
/// <seealso cref="IEquatable{CombinedTag}" />
public struct CombinedTag<TTagType> : IEquatable<CombinedTag<TTagType>>
{
    /// <summary>
    /// Gets the tag.
    /// </summary>
    /// <value>The tag.</value>
    public TTagType Tag { get; }
    /// <summary>
    /// Gets the parent tag.
    /// </summary>
    /// <value>The parent tag.</value>
    public object ParentTag { get; }


    /// <summary>
    /// Initializes a new instance of the <see cref="CombinedTag{TTagType}"/> struct.
    /// </summary>
    /// <param name="tag">The tag.</param>
    /// <param name="parentTag">The parent tag.</param>
    public CombinedTag(TTagType tag, object parentTag)
    {
        this.Tag = tag;
        this.ParentTag = parentTag;
    }

    /// <summary>
    /// Returns an indication wether the <see cref="CombinedTag{TTagType}" /> is equal to another.
    /// </summary>
    /// <param name="other">The other <see cref="CombinedTag{TTagType}" />.</param>
    /// <returns><c>true</c> if equal, <c>false</c> otherwise.</returns>
    public bool Equals(CombinedTag<TTagType> other)
    {
        // Tag must not be null. ParentTag must match on both sides, null only null.
        return this.Tag!.Equals(other.Tag) && object.Equals(this.ParentTag, other.ParentTag);
    }
}
