using Torlenex.Utils.Service.Messages;

namespace Torlenex.Utils.Service.Messages
{
	/// <summary>
	/// This service allows to create and send e-mails though user code.
	/// </summary>
	public interface IMailMessageService : Catel.Services.IService
	{
		/// <summary>
		/// Gets the default HTML template.
		/// </summary>
		/// <value>The default HTML template.</value>
		string DefaultHtmlTemplate { get; set; }

		/// <summary>
		/// Creates a message instance.
		/// </summary>
		/// <returns>IMailMessage.</returns>
		IMailMessage CreateMessage(ITemplateService templateService = null);
	}
}
