using System.Collections.Generic;
using System.Net;
using System.Threading.Tasks;

namespace Torlenex.Utils.Service.Messages
{
	/// <summary>
	/// Represents a an message that can be sent by e-mail.
	/// </summary>
	public interface IMailMessage
	{
		/// <summary>
		/// Gets the sender of the message.
		/// </summary>
		/// <value>The sender.</value>
		string From { get; set; }

		/// <summary>
		/// Gets the recipients.
		/// </summary>
		/// <value>The recipients.</value>
		ICollection<string> To { get; }

		/// <summary>
		/// Gets the subject.
		/// </summary>
		/// <value>The subject.</value>
		string Subject { get; set; }

		/// <summary>
		/// Gets the plain text message that is always added to the message. This is also used to render the HTML version
		/// if the user does not explicitly call the <see cref="GenerateHtmlFromPlainWithTemplate"/> method.
		/// </summary>
		/// <value>The plain text message.</value>
		string PlainTextMessage { get; set; }

		/// <summary>
		/// Gets the HTML version of the message. This is normally auto-generated from the <see cref="PlainTextMessage"/>.
		/// </summary>
		/// If the user does not explicitly call the <see cref="GenerateHtmlFromPlainWithTemplate"/> method, the html message
		/// will be the same as the plain text message.
		/// <value>The HTML message.</value>
		string HtmlTextMessage { get; set; }

		/// <summary>
		/// Gets the server address to be used for sending the message. A value of null or empty will look at the general config.
		/// </summary>
		/// <value>The server address.</value>
		string Server { get; set; }

		/// <summary>
		/// Gets the port address to be used for sending the message. A value of 0 will look at the general config.
		/// </summary>
		/// <value>The port address.</value>
		int Port { get; set; }

		/// <summary>
		/// Gets the credentials to be used for sending the message. A value of null will look at the general config.
		/// </summary>
		/// <value>The credentials.</value>
		ICredentialsByHost Credentials { get; set; }

		/// <summary>
		/// Takes the <see cref="PlainTextMessage" /> and generates a html message in the  <see cref="HtmlTextMessage" />
		/// property by combining it with the default HTML template. If this rendering is not done explicitly,
		/// only the <see cref="PlainTextMessage"/> is used for sending e-mail and the HTML version will be the same.
		/// </summary>
		/// <param name="template">The template.</param>
		void GenerateHtmlFromPlainWithTemplate(string template = null);

		/// <summary>
		/// Sends the message asynchronously.
		/// </summary>
		/// <returns>Task.</returns>
		Task<bool> Send();

		/// <summary>
		/// The attachments.
		/// </summary>
		ICollection<IMessageAttachment> Attachments { get; }
	}
}
