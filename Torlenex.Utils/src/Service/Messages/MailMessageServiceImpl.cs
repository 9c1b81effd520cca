/*
 * Creates EMailMessageImpl instances through Catel's type factory, passing the given template
 * service (possibly null) and this service.
 */
using Catel.IoC;
using Catel.Services;

namespace Torlenex.Utils.Service.Messages
{
    internal class MailMessageServiceImpl : BaseMailMessageService
    {
        public override IMailMessage CreateMessage(ITemplateService templateService = null)
        {
            var message = this.GetTypeFactory().CreateInstanceWithParametersAndAutoCompletion<EMailMessageImpl>(templateService,this);
            return message;
        }
    }
}
