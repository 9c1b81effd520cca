using Catel.IoC;
using System;
using Torlenex.JTLWawi.Features;
using Torlenex.JTLWawi.Modell;
using Torlenex.SettingHelper;
using Torlenex.Utils.Versioning;
using Torlenex.Utils.PluginSystem;

namespace Torlenex.JTLWawi
{
	#region doc

	/// <summary>
	/// Klasse dient als Zugriffspunkt zur person und jtl wawi datenbank
	/// </summary>
	public interface IDbLayer : IBasePlugin
	{
		/// <summary>
		/// Initializes this instance.
		/// </summary>
		/// <param name="connectionString">The connection string.</param>
		void Initialize(string connectionString);

		/// <summary>
		/// Gets the min wawi version, which is neede for provider
		/// </summary>
		VersionRange HardWawiVersionRange { get; }

		/// <summary>
		/// Gets the min wawi version, which is neede for all features and to it is fully compatible
		/// </summary>
		VersionRange SoftWawiVersionRange { get; }


		/// <summary>
		/// Provides the version range which will be supported for the client
		/// </summary>
		VersionRange ProviderVersionRange { get; }

		/// <summary>
		/// Registers services if a this db-layer, you should NOT override this method, cause its called by the system itself.
		/// </summary>
		/// <param name="serviceLocator">Service locator.</param>
		/// <param name="version">Version.</param>
		void RegisterServices(IServiceLocator serviceLocator, XSemVersion version);

		/// <summary>
		/// Gets the services.
		/// </summary>
		Type[] Services { get; }
	}
	#endregion

}
