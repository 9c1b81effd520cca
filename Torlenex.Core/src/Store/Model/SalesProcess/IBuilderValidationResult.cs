/*
 * Outcome of a builder validation, with warnings and errors held as read-only collections of the
 * same warning type.
 */
using System.Collections.Generic;

namespace Torlenex.Core.Store.Model.SalesProcess
{
    public interface IBuilderValidationResult
    {
        IReadOnlyCollection<IBuilderValidationWarning> Warnings { get; }
        IReadOnlyCollection<IBuilderValidationWarning> Errors { get; }
    }
}
