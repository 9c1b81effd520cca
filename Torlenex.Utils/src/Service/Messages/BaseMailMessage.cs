/*
 * Abstract mail message holding sender, recipients, subject, plain and HTML bodies, attachments
 * and SMTP server settings. Subclasses supply the HTML templating and the sending.
 */
using System.Collections.Generic;
using System.Net;
using System.Net.Mail;
using System.Net.Mime;
using System.Threading.Tasks;
using Catel;
using Catel.IoC;
using Common.Logging;

namespace Torlenex.Utils.Service.Messages
{
    public abstract class BaseMailMessage : IMailMessage
    {
        private readonly ITemplateService _templateService;

        protected BaseMailMessage(ITemplateService templateService, IMailMessageService mailMessageService)
        {
            MailMessageService = mailMessageService;
            _templateService = templateService;
        }

        public abstract void GenerateHtmlFromPlainWithTemplate(string template = null);

        public abstract Task<bool> Send();

        protected IMailMessageService MailMessageService { get; }

        /// <summary>
        /// When no template service was passed in, it is looked up through the dependency resolver
        /// on each read. The result can be null if nothing is registered.
        /// </summary>
        protected ITemplateService TemplateService => _templateService ??
                                                      this.GetDependencyResolver().TryResolve<ITemplateService>();

        /// <summary>
        /// Recipients and attachments are sets, so adding the same recipient string twice keeps one
        /// entry.
        /// </summary>
        public virtual ICollection<string> To { get; } = new HashSet<string>();

        public virtual ICollection<IMessageAttachment> Attachments { get; } = new HashSet<IMessageAttachment>();

        public virtual string From { get; set; }

        public virtual string Subject { get; set; }

        public virtual string PlainTextMessage { get; set; }

        public virtual string HtmlTextMessage { get; set; }

        public virtual string Server { get; set; }

        public virtual int Port { get; set; }

        public virtual ICredentialsByHost Credentials { get; set; }
    }
}
