namespace Torlenex.Core.Store.Exceptions
{
  using System;
  using System.Runtime.Serialization;
  using Torlenex.Core.Store.Model.SalesProcess;

  /// <summary>
  ///   Wird aufgerufen wenn es Fehler bei der Gültigkeit gibt.
  /// </summary>
  [Serializable]
  public class BuilderHasValidationErrorsException : Exception
  {
    /// <summary>
    /// Initialisiert eine Instanz der <see cref="BuilderHasValidationErrorsException"/> Klasse.
    /// </summary>
    /// <param name="result">Das Gültigkeitsergebnis.</param>
    public BuilderHasValidationErrorsException(IBuilderValidationResult result)
      : base()
    {
      // Result may be null; no check is made.
      Result = result;
    }

    /// <summary>
    /// Initialisiert eine Instanz der <see cref="BuilderHasValidationErrorsException"/> Klasse.
    /// </summary>
    /// <param name="message">Die Beschreibung des Fehlers.</param>
    /// <param name="result">Das Gültigkeitsergebnis.</param>
    public BuilderHasValidationErrorsException(string message, IBuilderValidationResult result)
      : base(message)
    {
      Result = result;
    }

    /// <summary>
    /// Initialisiert eine Instanz der <see cref="BuilderHasValidationErrorsException"/> Klasse.
    /// </summary>
    /// <param name="message">Die Beschreibung des Fehlers.</param>
    /// <param name="result">Das Gültigkeitsergebnis.</param>
    /// <param name="innerException">Die innere Ausnahme, die den Fehler ausgelöst hat.  </param>
    public BuilderHasValidationErrorsException(string message, IBuilderValidationResult result, Exception innerException)
      : base(message, innerException)
    {
      // Result carries the validation details that the message alone does not.
      Result = result;
    }

    /// <summary>
    /// Initialisiert eine Instanz der <see cref="BuilderHasValidationErrorsException"/> Klasse.
    /// </summary>
    /// <exception cref="ArgumentNullException">  Der Parameter <paramref name="info"/>  ist NULL.</exception>
    /// <exception cref="SerializationException">  Die Klasse-Namen ist NULL oder <see cref="P:System.Exception.HResult"/>  ist 0 (null).</exception>
    protected BuilderHasValidationErrorsException(SerializationInfo info, StreamingContext context)
      : base(info, context)
    {
    }

    /// <summary>
    /// Gets the validation result.
    /// </summary>
    public IBuilderValidationResult Result { get; }
  }
}
