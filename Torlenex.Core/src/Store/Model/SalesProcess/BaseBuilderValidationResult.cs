namespace Torlenex.Core.Store.Model.SalesProcess
{
    using System.Collections.Generic;

    /// <summary>
    /// Diese Klasse stellt das <see cref="IBuilderValidationResult"/> dar.
    /// Dies Klasse kann von konkreten Strukturen genutzt / inherited werden.
    /// </summary>
    public abstract class BaseBuilderValidationResult : IBuilderValidationResult
    {
        /// <summary>
        /// Gibt <see cref="IReadOnlyCollection{T}"/> der <see cref="IBuilderValidationWarning"/> Objekte ab.
        /// </summary>
        public abstract IReadOnlyCollection<IBuilderValidationWarning> Warnings { get; }

        /// <summary>
        /// Gibt <see cref="IReadOnlyCollection{T}"/> der <see cref="IBuilderValidationWarning"/> Objekte ab.
        /// </summary>
        public abstract IReadOnlyCollection<IBuilderValidationWarning> Errors { get; }
    }
}
