/*
 * Adapts the shared builder logic of BaseLicenseBuilder to two fluent interfaces, ILicenseBuilder
 * and IFixedBindedLicenseBuilder, through explicit interface members. Each member forwards to the
 * base method of the same name and returns this, so a chain keeps the static type it started with.
 * Only the fixed-binded chain can reach ForToken. Both views are the same object, so steps taken
 * through either act on the same builder.
 */
using System;
using System.Collections.Generic;
using Torlenex.Licensing.Core.SpecialLicenses;

namespace Torlenex.Licensing.Core
{
	internal class LicenseBuilder : BaseLicenseBuilder, ILicenseBuilder, IFixedBindedLicenseBuilder
	{
		IFixedBindedLicenseBuilder IFixedBindedLicenseBuilder.ForToken(string token)
		{
			// The signed-state check runs before the null check on the token. The token is then
			// written through a cast to FixedBindedLicense, which throws InvalidCastException if
			// the license being built is of another type.
			CheckIfSigned();

			if (token == null)
				throw new ArgumentNullException(nameof(token));

			((FixedBindedLicense) License).Token = token;

			return this;
		}

		/// <summary>
		/// Members for the fixed-binded view: each calls the base method of the same name and
		/// returns this typed as IFixedBindedLicenseBuilder, so ForToken can still follow later in
		/// the chain.
		/// </summary>
		IFixedBindedLicenseBuilder ILicenseBuilder<IFixedBindedLicenseBuilder>.As(Type tp)
		{
			As(tp);

			return this;
		}

		IFixedBindedLicenseBuilder ILicenseBuilder<IFixedBindedLicenseBuilder>.AsTrial(Action<TrialData> configureTrialData)
		{
			AsTrial(configureTrialData);

			return this;
		}

		IFixedBindedLicenseBuilder ILicenseBuilder<IFixedBindedLicenseBuilder>.ExpiresAt(DateTime date)
		{
			ExpiresAt(date);

			return this;
		}

		IFixedBindedLicenseBuilder ILicenseBuilder<IFixedBindedLicenseBuilder>.ForProduct(Action<Product> configureProduct)
		{
			ForProduct(configureProduct);

			return this;
		}

		IFixedBindedLicenseBuilder ILicenseBuilder<IFixedBindedLicenseBuilder>.LicensedTo(string name, string email)
		{
			LicensedTo(name, email);

			return this;
		}

		/// <summary>
		/// The three LicensedTo overloads map one to one onto the base overloads and add no checks
		/// of their own.
		/// </summary>
		IFixedBindedLicenseBuilder ILicenseBuilder<IFixedBindedLicenseBuilder>.LicensedTo(string name, string email, Action<Customer> configureCustomer)
		{
			LicensedTo(name, email, configureCustomer);

			return this;
		}

		IFixedBindedLicenseBuilder ILicenseBuilder<IFixedBindedLicenseBuilder>.LicensedTo(Action<Customer> configureCustomer)
		{
			LicensedTo(configureCustomer);

			return this;
		}

		/// <summary>
		/// Both attribute overloads, the dictionary and the configuring delegate, reach the base
		/// unchanged, so any handling of duplicates or of a signed license is whatever the base
		/// applies.
		/// </summary>
		IFixedBindedLicenseBuilder ILicenseBuilder<IFixedBindedLicenseBuilder>.WithAdditionalAttributes(IDictionary<string, string> additionalAttributes)
		{
			WithAdditionalAttributes(additionalAttributes);

			return this;
		}

		IFixedBindedLicenseBuilder ILicenseBuilder<IFixedBindedLicenseBuilder>.WithAdditionalAttributes(Action<LicenseAttributes> configureAdditionalAttributes)
		{
			WithAdditionalAttributes(configureAdditionalAttributes);

			return this;
		}

		IFixedBindedLicenseBuilder ILicenseBuilder<IFixedBindedLicenseBuilder>.WithMaximumUtilization(int utilization)
		{
			WithMaximumUtilization(utilization);

			return this;
		}

		IFixedBindedLicenseBuilder ILicenseBuilder<IFixedBindedLicenseBuilder>.WithNoExpire()
		{
			WithNoExpire();

			return this;
		}

		IFixedBindedLicenseBuilder ILicenseBuilder<IFixedBindedLicenseBuilder>.WithProductFeatures(IDictionary<string, string> productFeatures)
		{
			WithProductFeatures(productFeatures);

			return this;
		}

		IFixedBindedLicenseBuilder ILicenseBuilder<IFixedBindedLicenseBuilder>.WithProductFeatures(Action<LicenseAttributes> configureProductFeatures)
		{
			WithProductFeatures(configureProductFeatures);

			return this;
		}

		IFixedBindedLicenseBuilder ILicenseBuilder<IFixedBindedLicenseBuilder>.WithUniqueIdentifier(Guid id)
		{
			WithUniqueIdentifier(id);

			return this;
		}

		/// <summary>
		/// Members for the plain view mirror the group above but return this as ILicenseBuilder, so
		/// chains started through that interface stay on it.
		/// </summary>
		ILicenseBuilder ILicenseBuilder<ILicenseBuilder>.As(Type tp)
		{
			As(tp);

			return this;
		}

		ILicenseBuilder ILicenseBuilder<ILicenseBuilder>.AsTrial(Action<TrialData> configureTrialData)
		{
			AsTrial(configureTrialData);

			return this;
		}

		ILicenseBuilder ILicenseBuilder<ILicenseBuilder>.ExpiresAt(DateTime date)
		{
			ExpiresAt(date);

			return this;
		}

		ILicenseBuilder ILicenseBuilder<ILicenseBuilder>.ForProduct(Action<Product> configureProduct)
		{
			ForProduct(configureProduct);

			return this;
		}

		ILicenseBuilder ILicenseBuilder<ILicenseBuilder>.LicensedTo(string name, string email)
		{
			LicensedTo(name, email);

			return this;
		}

		ILicenseBuilder ILicenseBuilder<ILicenseBuilder>.LicensedTo(string name, string email, Action<Customer> configureCustomer)
		{
			LicensedTo(name, email, configureCustomer);

			return this;
		}

		ILicenseBuilder ILicenseBuilder<ILicenseBuilder>.LicensedTo(Action<Customer> configureCustomer)
		{
			LicensedTo(configureCustomer);

			return this;
		}

		ILicenseBuilder ILicenseBuilder<ILicenseBuilder>.WithAdditionalAttributes(IDictionary<string, string> additionalAttributes)
		{
			WithAdditionalAttributes(additionalAttributes);

			return this;
		}

		ILicenseBuilder ILicenseBuilder<ILicenseBuilder>.WithAdditionalAttributes(Action<LicenseAttributes> configureAdditionalAttributes)
		{
			WithAdditionalAttributes(configureAdditionalAttributes);

			return this;
		}

		ILicenseBuilder ILicenseBuilder<ILicenseBuilder>.WithMaximumUtilization(int utilization)
		{
			WithMaximumUtilization(utilization);

			return this;
		}

		ILicenseBuilder ILicenseBuilder<ILicenseBuilder>.WithNoExpire()
		{
			WithNoExpire();

			return this;
		}

		ILicenseBuilder ILicenseBuilder<ILicenseBuilder>.WithProductFeatures(IDictionary<string, string> productFeatures)
		{
			WithProductFeatures(productFeatures);

			return this;
		}

		ILicenseBuilder ILicenseBuilder<ILicenseBuilder>.WithProductFeatures(Action<LicenseAttributes> configureProductFeatures)
		{
			WithProductFeatures(configureProductFeatures);

			return this;
		}

		ILicenseBuilder ILicenseBuilder<ILicenseBuilder>.WithUniqueIdentifier(Guid id)
		{
			WithUniqueIdentifier(id);

			return this;
		}

		/// <summary>
		/// Inside the class the simple call binds to object.GetType, not to this explicit member,
		/// so it returns the runtime type without recursing.
		/// </summary>
		Type IFluentInterface.GetType()
		{
			return GetType();
		}
	}
}
