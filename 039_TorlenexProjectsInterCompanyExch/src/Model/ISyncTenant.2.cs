using System;

namespace Torlenex.Projects.InterCompanyExchange.Model {
	/// <summary>
	/// A tenant taking part in the exchange, comparable by equality so the same tenant from
	/// different lookups can match.
	/// </summary>
	public interface ISyncTenant: IEquatable<ISyncTenant> {
		int Id { get; }
		string Identity { get; }
		string Name { get; }
		bool IsLicensed { get; }
	}
}
