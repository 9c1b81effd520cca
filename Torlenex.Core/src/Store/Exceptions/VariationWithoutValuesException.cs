namespace Torlenex.Core.Store.Exceptions
{
  using System;
  using System.Runtime.Serialization;

  /// <summary>
  ///   Wird aufgerufen wenn eine Variation ohne produktdefinierte Variationsmerkmale
  ///   angelegt werden soll.
  /// </summary>
  public class VariationWithoutValuesException : Exception
  {
    /// <summary>
    /// Initializes a new instance of the <see cref="VariationWithoutValuesException"/> class.
    /// </summary>
    public VariationWithoutValuesException()
    {
    }

    /// <summary>
    /// Initializes a new instance of the <see cref="VariationWithoutValuesException"/> class.
    /// </summary>
    /// <param name="message">The message.</param>
    public VariationWithoutValuesException(string message) : base(message)
    {
    }

    /// <summary>
    /// Initializes a new instance of the <see cref="VariationWithoutValuesException"/> class.
    /// </summary>
    /// <param name="message">The message.</param>
    /// <param name="innerException">The inner exception.</param>
    public VariationWithoutValuesException(string message, Exception innerException) : base(message, innerException)
    {
    }

    /// <summary>
    /// Initializes a new instance of the <see cref="VariationWithoutValuesException"/> class.
    /// </summary>
    /// <param name="info">The information.</param>
    /// <param name="context">The context.</param>
    protected VariationWithoutValuesException(SerializationInfo info, StreamingContext context) : base(info, context)
    {
    }
  }
}
