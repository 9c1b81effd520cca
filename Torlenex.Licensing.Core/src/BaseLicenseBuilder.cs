/*
 * Builds a licence step by step: BaseLicenseBuilder owns a License created with a new random id.
 * Each protected method first calls CheckIfSigned, then writes into the licence through its
 * setters or through section wrappers handed to a caller's callback. ILicenseBuilder<T> declares
 * the same steps returning T, so concrete builders can chain them. As can swap the licence for a
 * subclass at any point before signing.
 */
using System;
using System.Collections.Generic;
using System.Xml.Linq;
using Torlenex.Licensing.Core.Exceptions;

namespace Torlenex.Licensing.Core
{
	/// <summary>
	/// Holds the licence under construction and does the work behind each fluent member.
	/// </summary>
	internal abstract class BaseLicenseBuilder
	{
		protected BaseLicenseBuilder()
		{
			// The random id is written straight into the document; WithUniqueIdentifier can
			// replace it later.
			License = new License();
			License.Id = Guid.NewGuid();
		}

		internal License License { get; private set; }

		protected void CheckIfSigned()
		{
			// License setters silently ignore writes on a signed licence, so the builder throws
			// here to make a lost change visible.
			if (License.IsSigned)
				throw new LicenseAllreadySignedException();
		}

		/// <summary>
		/// Re-creates the licence as the given licence class, keeping its document.
		/// </summary>
		protected void As(Type tp)
		{
			CheckIfSigned();
			if (tp == null)
				throw new ArgumentNullException(nameof(tp));
			if (!typeof(License).IsAssignableFrom(tp))
				throw new ArgumentException("Type must derive from License", nameof(tp));

			// Activator also finds a non-public constructor taking an XElement and passes it the
			// current document, so everything set so far carries over. A type without such a
			// constructor makes Activator throw.
			License = (License) Activator.CreateInstance(tp, System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic, null, new object[] { License.XmlData }, null);
		}

		protected void AsTrial(Action<TrialData> configureTrialData)
		{
			CheckIfSigned();
			License.Type = LicenseType.Trial;
			// The null-conditional call skips its argument as well, so with a null callback only
			// Type changes and no Trial element is added.
			configureTrialData?.Invoke(new TrialData(License.GetOrCreate("Trial"), License));
		}

		protected void ExpiresAt(DateTime date)
		{
			CheckIfSigned();
			License.Expiration = date;
		}

		protected void ForProduct(Action<Product> configureProduct)
		{
			CheckIfSigned();
			configureProduct?.Invoke(new Product(License.GetOrCreate("Product"), License));
		}

		protected void LicensedTo(string name, string email)
		{
			LicensedTo(name, email, null);
		}

		protected void LicensedTo(string name, string email, Action<Customer> configureCustomer)
		{
			// Name and email are set before the caller's callback runs, so the callback can still
			// override them.
			LicensedTo(customer =>
			{
				customer.Name = name;
				customer.Email = email;
				configureCustomer?.Invoke(customer);
			});
		}

		protected void LicensedTo(Action<Customer> configureCustomer)
		{
			CheckIfSigned();
			configureCustomer?.Invoke(new Customer(License.GetOrCreate("Customer"), License));
		}

		protected void WithAdditionalAttributes(IDictionary<string, string> additionalAttributes)
		{
			CheckIfSigned();
			License.AdditionalAttributes.AddAll(additionalAttributes);
		}

		protected void WithAdditionalAttributes(Action<LicenseAttributes> configureAdditionalAttributes)
		{
			CheckIfSigned();
			configureAdditionalAttributes?.Invoke(License.AdditionalAttributes);
		}

		protected void WithMaximumUtilization(int utilization)
		{
			CheckIfSigned();
			License.Quantity = utilization;
		}

		protected void WithNoExpire()
		{
			CheckIfSigned();
			// Removing the element, if there is one, makes Expiration read back as the maximum
			// date.
			License.XmlData.Element("Expiration")?.Remove();
		}

		protected void WithProductFeatures(IDictionary<string, string> productFeatures)
		{
			CheckIfSigned();
			License.ProductFeatures.AddAll(productFeatures);
		}

		protected void WithProductFeatures(Action<LicenseAttributes> configureProductFeatures)
		{
			CheckIfSigned();
			configureProductFeatures?.Invoke(License.ProductFeatures);
		}

		protected void WithUniqueIdentifier(Guid id)
		{
			CheckIfSigned();
			License.Id = id;
		}
	}

	/// <summary>
	/// Marks the fluent builder interfaces.
	/// </summary>
	public interface IFluentInterface
	{
		/// <summary>
		/// Redeclares object.GetType, which every class already implements, so implementers need no
		/// extra code.
		/// </summary>
		Type GetType();
	}

	/// <summary>
	/// Fluent licence builder; T is the interface a chain keeps returning.
	/// </summary>
	public interface ILicenseBuilder<T> : IFluentInterface
	{
		T As(Type tp);

		T AsTrial(Action<TrialData> configureTrialData);

		T ExpiresAt(DateTime date);

		T ForProduct(Action<Product> configureProduct);

		T LicensedTo(string name, string email);

		T LicensedTo(string name, string email, Action<Customer> configureCustomer);

		T LicensedTo(Action<Customer> configureCustomer);

		T WithAdditionalAttributes(IDictionary<string, string> additionalAttributes);

		T WithAdditionalAttributes(Action<LicenseAttributes> configureAdditionalAttributes);

		T WithMaximumUtilization(int utilization);

		T WithNoExpire();

		T WithProductFeatures(IDictionary<string, string> productFeatures);

		T WithProductFeatures(Action<LicenseAttributes> configureProductFeatures);

		T WithUniqueIdentifier(Guid id);
	}

	public interface ILicenseBuilder : ILicenseBuilder<ILicenseBuilder>
	{
	}

	/// <summary>
	/// Adds ForToken while every inherited step keeps returning this interface, so ForToken stays
	/// reachable anywhere in a chain.
	/// </summary>
	public interface IFixedBindedLicenseBuilder : ILicenseBuilder<IFixedBindedLicenseBuilder>
	{
		IFixedBindedLicenseBuilder ForToken(string token);
	}
}
