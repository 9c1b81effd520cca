using System;
using Catel.Data;
using Torlenex.Projects.InterCompanyExchange.Storage;

namespace Torlenex.Projects.InterCompanyExchange.Model
{
	/// <summary>
	///     eine Tenant für den Datenabgleich.
	///     A tenant taking part in the exchange, comparable by equality so the same tenant from
	///     different lookups can match.
	/// </summary>
	public interface ISyncTenant : IEquatable<ISyncTenant>
	{
		/// <summary>
		///     ID des Mandanten.
		/// </summary>
		int Id { get; }

		/// <summary>
		///     Name des Mandanten.
		/// </summary>
		string Name { get; }

		/// <summary>
		/// Identity of the database hosting the tenant.
		/// </summary>
		string Identity { get; }


		/// <summary>
		///     Gibt an, ob der Mandant die notwendigen Lizenzen besitzt, um am Datenaustausch teilzunehmen.
		/// </summary>
		bool IsLicensed { get; }
	}

	public abstract class SyncTenantBase : ISyncTenant, IEquatable<ISyncTenant>
	{
		public abstract int Id { get; }
		public abstract string Name { get; }
		public abstract bool IsLicensed { get; }

		/// <summary>
		/// By default the identity is the tenant id as text, for example "42"; subclasses may
		/// override it.
		/// </summary>
		public virtual string Identity 
		{
			get { return Id.ToString(); }
		}

		public bool Equals(ISyncTenant other)
		{
			// A null argument gives Equals(int, null) on boxed values, which is false.
			return Equals(Id, other?.Id);
		}

		/// <summary>
		/// The caller has to pass a non-null value; Equals(object) ensures this.
		/// </summary>
		protected bool Equals(SyncTenantBase other)
		{
			return Equals(Id, other.Id);
		}

		public override bool Equals(object obj)
		{
			if (obj is null) return false;
			if (ReferenceEquals(this, obj)) return true;
			// Only the exact runtime type is accepted, so two subclasses with the same Id are not
			// equal here even though the ISyncTenant overload says they are.
			if (obj.GetType() != GetType()) return false;
			return Equals((SyncTenantBase)obj);
		}

		public override int GetHashCode()
		{
			return Id.GetHashCode();
		}

		/// <summary>
		/// Static Equals handles null, so two null operands compare equal, and one null operand
		/// gives false.
		/// </summary>
		public static bool operator ==(SyncTenantBase left, SyncTenantBase right)
		{
			return Equals(left, right);
		}

		public static bool operator !=(SyncTenantBase left, SyncTenantBase right)
		{
			return !Equals(left, right);
		}
	}

}
