namespace Torlenex.Core.Store.Exceptions
{
  using System;
  using System.Runtime.Serialization;

  /// <summary>
  ///   Wird ausgelöst wenn ein Featuer auf der verwendeten Platform
  ///   nicht unterstützt wird.
  /// </summary>
  [Serializable]
  public class FeatureOnPlattformNotSupportedException : NotSupportedException
  {
    /// <summary>
    /// Initializes a new instance of the <see cref="FeatureOnPlattformNotSupportedException"/> class.
    /// </summary>
    public FeatureOnPlattformNotSupportedException()
    {
    }

    /// <summary>
    /// Initializes a new instance of the <see cref="FeatureOnPlattformNotSupportedException"/> class.
    /// </summary>
    /// <param name="message">The message.</param>
    public FeatureOnPlattformNotSupportedException(string message) : base(message)
    {
    }

    /// <summary>
    /// Initializes a new instance of the <see cref="FeatureOnPlattformNotSupportedException"/> class.
    /// </summary>
    /// <param name="message">The message.</param>
    /// <param name="innerException">The inner exception.</param>
    public FeatureOnPlattformNotSupportedException(string message, Exception innerException) : base(message, innerException)
    {
    }

    /// <summary>
    /// Initializes a new instance of the <see cref="FeatureOnPlattformNotSupportedException"/> class.
    /// </summary>
    /// <param name="info">The information.</param>
    /// <param name="context">The context.</param>
    protected FeatureOnPlattformNotSupportedException(SerializationInfo info, StreamingContext context) : base(info, context)
    {
    }
  }
}
