using Torlenex.Utils.Service.Messages;

namespace Torlenex.Core.Services.Model
{
    /// <summary>
    /// Attachment of a mail notification; the mail sender reads it as a message attachment.
    /// </summary>
    public interface IAttachment : IMessageAttachment
    {
    }
}
