namespace Torlenex.Core.Store.Exceptions
{
  using System;
  using System.Runtime.Serialization;

  /// <summary>
  ///   Wird ausgelöst wenn versucht wird etwas zu ändern ohne validierung
  ///   des Builders.
  /// </summary>
  [Serializable]
  public class BuilderNotValidatedException : Exception
  {
    /// <summary>
    /// Initializes a new instance of the <see cref="BuilderNotValidatedException"/> class.
    /// </summary>
    public BuilderNotValidatedException()
    {
    }

    /// <summary>
    /// Initializes a new instance of the <see cref="BuilderNotValidatedException"/> class.
    /// </summary>
    /// <param name="message">The message.</param>
    public BuilderNotValidatedException(string message) : base(message)
    {
    }

    /// <summary>
    /// Initializes a new instance of the <see cref="BuilderNotValidatedException"/> class.
    /// </summary>
    /// <param name="message">The message.</param>
    /// <param name="innerException">The inner exception.</param>
    public BuilderNotValidatedException(string message, Exception innerException) : base(message, innerException)
    {
    }

    /// <summary>
    /// Initializes a new instance of the <see cref="BuilderNotValidatedException"/> class.
    /// </summary>
    /// <param name="info">The information.</param>
    /// <param name="context">The context.</param>
    protected BuilderNotValidatedException(SerializationInfo info, StreamingContext context) : base(info, context)
    {
    }
  }
}
