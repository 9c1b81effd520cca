/*
 * A file attached to a sales process and optionally linked to one position, whose content is read
 * asynchronously as a stream after an optional preload step.
 */
using System.IO;
using System.Threading.Tasks;

namespace Torlenex.Core.Store.Model.SalesProcess
{
    public interface ISalesProcessAttachment
        : IIdentifier
    {
        long Size { get; }

        string Name { get; }

        string MimeType { get; }

        string Description { get; }

        ISalesPosition? PositionIdentifier { get; }

        Task<Stream> GetStream();

        Task<bool> PreLoad();
    }
}
