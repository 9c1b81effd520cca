namespace Torlenex.Utils.Service.ErrorReporting
{
	/// <summary>
	/// Configuration for error reporting.
	/// </summary>
	public interface IErrorReportingConfiguration : Catel.Services.IService
	{
		/// <summary>
		/// Gets or sets a value indicating whether the work should be done asynchronously.
		/// <para />
		/// The default value is <c>true</c>.
		/// </summary>
		/// <value><c>true</c> if the should be done asynchronously; otherwise, <c>false</c>.</value>
		bool WorkAsync { get; set; }
	}
}
