using Torlenex.JTLWawi.Repositories.Formular;

namespace Torlenex.JTLWawi
{
	/// <summary>
	/// Interface for formular service
	/// </summary>
	public interface IFormularService : IBaseService
	{
		/// <summary>
		/// Gets the formular repository.
		/// </summary>
		/// <value>
		/// The formular repository.
		/// </value>
		IFormularRepository FormularRepository { get; }

		/// <summary>
		/// Gets the formular mail template attachment repository.
		/// </summary>
		/// <value>
		/// The formular mail template attachment repository.
		/// </value>
		IFormularMailTemplateAttachmentRepository FormularMailTemplateAttachmentRepository { get; }

		/// <summary>
		/// Gets the formular attachment data repository.
		/// </summary>
		/// <value>
		/// The formular attachment data repository.
		/// </value>
		IFormularAttachmentDataRepository FormularAttachmentDataRepository { get; }

		/// <summary>
		/// Gets the formular template data repository.
		/// </summary>
		/// <value>
		/// The formular template data repository.
		/// </value>
		IFormularTemplateDataRepository FormularTemplateDataRepository { get; }

		/// <summary>
		/// Gets the formular mail settings repository.
		/// </summary>
		/// <value>
		/// The formular mail settings repository.
		/// </value>
		IFormularMailSettingsRepository FormularMailSettingsRepository { get; }

		/// <summary>
		/// Gets the formular fax settings repository.
		/// </summary>
		/// <value>
		/// The formular fax settings repository.
		/// </value>
		IFormularFaxSettingsRepository FormularFaxSettingsRepository { get; }

		/// <summary>
		/// Gets the formular print settings repository.
		/// </summary>
		/// <value>
		/// The formular print settings repository.
		/// </value>
		IFormularPrintSettingsRepository FormularPrintSettingsRepository { get; }

		/// <summary>
		/// Gets the formular template repository.
		/// </summary>
		/// <value>
		/// The formular template repository.
		/// </value>
		IFormularTemplateRepository FormularTemplateRepository { get; }
	}
}
