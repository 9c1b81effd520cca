/*
 * Abstract mail service: subclasses create messages, optionally given a template service, and may
 * hold a default HTML template.
 */
using Catel;
using Catel.Services;

namespace Torlenex.Utils.Service.Messages
{
    public abstract class BaseMailMessageService : ServiceBase, IMailMessageService
    {
        public abstract IMailMessage CreateMessage(ITemplateService templateService = null);

        public virtual string DefaultHtmlTemplate { get; set; }
    }
}
