/*
 * Identifies a sales document of a given SalesProcessType through May-wrapped values, so each may
 * be absent: object id, internal and external document numbers, and origin object, platform and
 * additional id, plus two flags about their use.
 */
using Torlenex.Utils.Value;
using System;

namespace Torlenex.Core.Store.Model.SalesProcess
{
    public interface ISalesProcessIdentifier
        : IIdentifier, IEquatable<ISalesProcessIdentifier>
    {
        May<int> ObjectId { get; }

        May<string> DocumentNumber { get; }

        May<string> ExternalDocumentNumber { get; }

        May<int> OriginObjectId { get; }

        May<int> OriginPlatformId { get; }

        May<object> OriginPlatformAdditionalId { get; }

        bool IsOriginInformationUsable { get; }

        bool HasIdentifier { get; }

        SalesProcessType Type { get; }
    }
}
