/*
 * Sends the message over SMTP, with the plain text as the body and the HTML text, when present, as
 * a text/html alternate view. Each img source in the HTML is downloaded to a temp file, attached
 * as a linked resource and rewritten to a cid: reference. Failures inside sending return false;
 * any other failure is logged and rethrown. In every case the message is disposed and the temp
 * files are deleted afterwards.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Mail;
using System.Net.Mime;
using System.Threading.Tasks;
using Catel;
using Common.Logging;

namespace Torlenex.Utils.Service.Messages
{
    internal class EMailMessageImpl : BaseMailMessage
    {
        public EMailMessageImpl(ITemplateService templateService, IMailMessageService mailMessageService) : base(
            templateService, mailMessageService)
        {
        }

        private static ILog Logger => LogManager.GetLogger(typeof(EMailMessageImpl));

        /// <summary>
        /// A null template is passed straight to the template service; if TemplateService yields
        /// null, this line throws NullReferenceException.
        /// </summary>
        public override void GenerateHtmlFromPlainWithTemplate(string template = null) =>
            HtmlTextMessage = TemplateService.Process(template, PlainTextMessage);

        public override async Task<bool> Send()
        {
            // Records every temp image path so the finally block can delete them, whatever path
            // the method takes.
            IList<string> tempFiles = new List<string>();
            MailMessage mMessage = null;

            try
            {
                // A null or malformed From or To address makes MailAddress throw, which reaches
                // the logging catch below.
                mMessage = new MailMessage { From = new MailAddress(From), Subject = Subject, Body = PlainTextMessage };
                foreach (var to in To)
                {
                    mMessage.To.Add(new MailAddress(to));
                }

                IList<LinkedResource> linkedResources = new List<LinkedResource>();
                string html = null;
                if (HtmlTextMessage.HasContent())
                {
                    html = HtmlTextMessage;

                    // A cheap case-insensitive check that skips the regex when no img tag can be
                    // present.
                    if (html.ToLower().Contains("<img"))
                    {
                        foreach (string imageUrl in html.ExtractImgFromHtml().ToArray())
                        {
                            // A failed download or an invalid URL is swallowed. That image keeps
                            // its original src and gets no linked resource, while its temp path
                            // stays listed for deletion.
                            try
                            {
                                // GetTempFileName creates an empty file and returns its full path;
                                // the file name without extension later serves as the Content-ID.
                                var tempFile = Path.GetTempFileName();
                                var combinedPath = Path.Combine(Path.GetTempPath(), tempFile);
                                tempFiles.Add(combinedPath);
                                using (WebClient client = new WebClient())
                                {
                                    client.DownloadFile(new Uri(imageUrl), combinedPath);
                                }

                                // Every image is labelled image/jpeg and Base64-encoded, whatever
                                // its real format.
                                var li = new LinkedResource(combinedPath, MediaTypeNames.Image.Jpeg)
                                {
                                    ContentId = Path.GetFileNameWithoutExtension(tempFile),
                                    TransferEncoding = TransferEncoding.Base64
                                };

                                linkedResources.Add(li);

                                // For example, a src value U downloaded to tmpAB12.tmp turns every
                                // occurrence of U in the HTML into cid:tmpAB12, matching the
                                // ContentId above.
                                html = html.Replace(imageUrl, $"cid:{Path.GetFileNameWithoutExtension(tempFile)}");
                            }
                            catch (Exception)
                            {
                            }
                        }
                    }
                }

                // Disposing the MailMessage in finally also disposes these attachments.
                foreach (var attachment in Attachments)
                {
                    mMessage.Attachments.Add(new Attachment(attachment.GetContentStream(), attachment.Name, attachment.ContentType));
                }

                if (!string.IsNullOrWhiteSpace(html) && html.HasContent())
                {
                    // The linked resources go only on the HTML view; without HTML content, no view
                    // is added.
                    var avHtml = AlternateView.CreateAlternateViewFromString(html, new ContentType("text/html"));
                    foreach (LinkedResource li in linkedResources)
                    {
                        avHtml.LinkedResources.Add(li);
                    }

                    mMessage.AlternateViews.Add(avHtml);
                }

                using (SmtpClient client = new SmtpClient(Server, Port) { Credentials = Credentials })
                {
                    try
                    {
                        // Any exception from the SMTP send becomes a false result and is neither
                        // logged nor rethrown.
                        await client.SendMailAsync(mMessage).ConfigureAwait(false);
                    }
                    catch (Exception )
                    {
                        return false;
                    }
                }

                return true;
            }
            catch (Exception ex)
            {
                // Failures while building the message, such as bad addresses, are logged and then
                // passed on to the caller.
                Logger.ErrorFormat("Fehler beim Senden der Nachricht per eMail. {0}", ex, ex.Flatten());
                throw;
            }
            finally
            {
                // Runs after both return paths and after the rethrow. Errors while deleting are
                // swallowed so one undeletable file does not stop cleanup of the rest.
                mMessage?.Dispose();
                foreach (var file in tempFiles)
                {
                    try
                    {
                        if (File.Exists(file))
                        {
                            File.Delete(file);
                        }
                    }
                    catch (Exception )
                    {
                    }
                }
            }
        }
    }
}
