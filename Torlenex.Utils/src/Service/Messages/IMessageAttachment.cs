using System.IO;

namespace Torlenex.Utils.Service.Messages
{
	/// <summary>
	/// An attachment to a mail message. The name should include the file extension. Each call to
	/// GetContentStream must return a fresh stream because it may be read more than once.
	/// </summary>
	public interface IMessageAttachment
	{
		/// <summary>
		/// Gets the name of the attachment. This is the name that is visible as a file to the user receiving the message. It
		/// should contain the extension.
		/// </summary>
		string Name { get; }

		/// <summary>
		/// Gets the content stream. This stream can be called as many times as needed so it should contain a fresh copy
		/// each time.
		/// </summary>
		Stream GetContentStream();

		/// <summary>
		/// Gets the type of the content. This needs to be a simple string so that it can be mapped between different systems.
		/// </summary>
		/// <value>The content type.</value>
		string ContentType { get; }
	}
}
