using System;
using System.Collections.Generic;
using System.Threading;
using System.Threading.Tasks;
using Catel;
using Torlenex.Licensing.Core.Data;
using Torlenex.Licensing.Core.Exceptions;

namespace Torlenex.Licensing.Core
{
	/// <summary>
	/// Where LicenseService keeps the customer token, the licences and their errors.
	/// </summary>
	public interface ILicenseStore
	{
		bool StoreToken { get; }

		TokenCredentials StoredCredentials { get; set; }

		LicenseData[] StoredLicenses { get; }

		IEnumerable<KeyValuePair<Guid, string>> GetLicenseErrors { get; }

		Task<bool> IsLicenseLocked(Guid licenseId);

		Task<ILicenseLock> LockLicense(Guid licenseId);

		Task<Guid?> GetCurrentTokenAsync(LicenseData license, CancellationToken cancellationToken = default);

		Task<bool> SetCurrentTokenAsync(LicenseData license, Guid? token, CancellationToken cancellationToken = default);

		void StoreLicenses(params LicenseData[] licenses);

		void WriteLicenseErrors(LicenseData license, LicenseException exception);
	}

	/// <summary>
	/// A store whose reads and writes can share one transaction while the token is open.
	/// </summary>
	public interface ITransactionLicenseStore : ILicenseStore
	{
		DisposableToken<ITransactionLicenseStore> BeginnTransaction();
	}

	/// <summary>
	/// Held while a licence is revalidated; LockCompleted tells whether this holder owns the lock.
	/// Disposing releases it.
	/// </summary>
	public interface ILicenseLock : IDisposable
	{
		Guid LicenseId { get; }

		bool LockCompleted { get; }
	}

	public abstract class BaseLicenseStore : ILicenseStore
	{
		public abstract bool StoreToken { get; }

		public abstract TokenCredentials StoredCredentials { get; set; }

		public abstract LicenseData[] StoredLicenses { get; }

		public abstract IEnumerable<KeyValuePair<Guid, string>> GetLicenseErrors { get; }

		public abstract Task<bool> IsLicenseLocked(Guid licenseId);

		public abstract Task<ILicenseLock> LockLicense(Guid licenseId);

		public abstract Task<Guid?> GetCurrentTokenAsync(LicenseData license, CancellationToken cancellationToken = default);

		public abstract Task<bool> SetCurrentTokenAsync(LicenseData license, Guid? token, CancellationToken cancellationToken = default);

		public abstract void StoreLicenses(params LicenseData[] licenses);

		public abstract void WriteLicenseErrors(LicenseData license, LicenseException exception);
	}

	public abstract class BaseTransactionLicenseStore : BaseLicenseStore, ITransactionLicenseStore
	{
		public abstract DisposableToken<ITransactionLicenseStore> BeginnTransaction();
	}
}
