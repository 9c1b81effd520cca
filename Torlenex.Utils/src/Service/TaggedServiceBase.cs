using Catel.Services;

namespace Torlenex.Utils.Service;

/// <summary>
/// Base class for services that carry a tag.
/// Implements the <see cref="Catel.Services.ServiceBase" />
/// Implements the <see cref="ITaggedService{TTagType}" />
/// </summary>
/// <typeparam name="TTagType">The type of the tag.</typeparam>
public abstract class TaggedServiceBase<TTagType> : ServiceBase, ITaggedService<TTagType>
{
    /// <summary>
    /// Gets or sets the tag.
    /// </summary>
    /// <value>The tag.</value>
    public virtual TTagType Tag { get; set; }

    /// <summary>
    /// Gets or sets the combined tag.
    /// </summary>
    /// <value>The combined tag.</value>
    public CombinedTag<TTagType> CombinedTag { get; set; }
}

/// <summary>
/// Base class for services that carry an untyped tag.
/// Implements the <see cref="TaggedServiceBase{TTagType}" />
/// Implements the <see cref="ITaggedService" />
/// </summary>
public abstract class TaggedServiceBase : TaggedServiceBase<object>, ITaggedService
{
}
