/*
 * Declares the INotification marker interface as partial, and two notification shapes in the Model
 * namespace. One is an e-mail message with recipients, bodies and attachments; the other is an
 * HTTP request with URI, verb, credentials and JSON body.
 */
using System;
using System.Collections.Generic;
using Torlenex.Utils;

namespace Torlenex.Core.Services
{
    public partial interface INotification
    {
    }
}

namespace Torlenex.Core.Services.Model
{
    public interface IMailMessageNotification: INotification
    {
        string From { get; }

        IEnumerable<string> To { get; }

        IEnumerable<string> Cc { get; }

        IEnumerable<string> Bcc { get; }

        string ReplyTo { get; }

        string Subject { get; }

        string TextBody { get; }

        string HtmlBody { get; }

        IList<IAttachment> Attachments { get; }
    }

    public interface IHttpRequestNotification: INotification
    {
        Uri Uri { get; }

        masNotifyHttpVerbosEnums Verb { get; }

        string UserName { get; }

        string Password { get; }

        string JsonBody { get; }
    }
}
