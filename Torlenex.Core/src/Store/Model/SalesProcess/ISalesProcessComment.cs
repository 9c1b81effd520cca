/*
 * A timestamped text comment on a sales process, together with its author.
 */
using System;

namespace Torlenex.Core.Store.Model.SalesProcess
{
    public interface ISalesProcessComment
        : IIdentifier
    {
        DateTime Created { get; }

        IPerson Creator { get; }

        string Text { get; }
    }
}
