namespace Torlenex.Core.Store.Exceptions
{
  using System;
  using System.Runtime.Serialization;
  using Torlenex.Core.Saver;

  /// <summary>
  ///   Wird ausgelöst wenn kein gültiger Identifier vorhanden ist.
  /// </summary>
  [Serializable]
  public class ProductIdentifierNotSetException : Exception
  {
    /// <summary>
    /// Initializes a new instance of the <see cref="ProductIdentifierNotSetException" /> class.
    /// </summary>
    /// <param name="identityToFind">The identity to find.</param>
    public ProductIdentifierNotSetException(IdentityToFind identityToFind)
    {
      // IdentityToFind names the lookup whose identifier was missing; it is not restored by the
      // serialization constructor.
      IdentityToFind = identityToFind;
    }

    /// <summary>
    /// Initializes a new instance of the <see cref="ProductIdentifierNotSetException" /> class.
    /// </summary>
    /// <param name="identityToFind">The identity to find.</param>
    /// <param name="message">The message.</param>
    public ProductIdentifierNotSetException(IdentityToFind identityToFind, string message) : base(message)
    {
      IdentityToFind = identityToFind;
    }

    /// <summary>
    /// Initializes a new instance of the <see cref="ProductIdentifierNotSetException" /> class.
    /// </summary>
    /// <param name="identityToFind">The identity to find.</param>
    /// <param name="message">The message.</param>
    /// <param name="innerException">The inner exception.</param>
    public ProductIdentifierNotSetException(IdentityToFind identityToFind, string message, Exception innerException) : base(message, innerException)
    {
      IdentityToFind = identityToFind;
    }

    /// <summary>
    /// Initializes a new instance of the <see cref="ProductIdentifierNotSetException" /> class.
    /// </summary>
    /// <param name="info">The serialization info.</param>
    /// <param name="context">The streaming context.</param>
    protected ProductIdentifierNotSetException(SerializationInfo info, StreamingContext context) : base(info, context)
    {
    }

    /// <summary>
    /// Gets the identity to find.
    /// </summary>
    /// <value>
    /// The identity to find.
    /// </value>
    public IdentityToFind IdentityToFind { get; }
  }
}
