/*
 * Fluent licence validation works in four steps. Validate wraps a licence in one ValidationChain.
 * Each check method appends a predicate and a failure factory to that chain, And hands the same
 * object back for the next check, and AssertValidLicense runs all checks in the order they were
 * added. ValidationChain implements both empty interfaces, which only decide at compile time which
 * method may follow which: a check needs a start chain, and AssertValidLicense needs a chain that
 * already has at least one check.
 */
using System;
using System.Collections.Generic;
using Torlenex.Licensing.Core.Validation.ValidationFailures;

namespace Torlenex.Licensing.Core.Validation
{
	/// <summary>
	/// Chain start: license.Validate().IsForProduct(id).And().ExpirationDate().And().Signature(key).AssertValidLicense().
	/// </summary>
	public static class LicenseValidationExtensions
	{
		public static IStartValidationChain Validate(this License license)
		{
			// A null licence is rejected here, so the checks never receive null.
			if (license == null)
				throw new ArgumentNullException(nameof(license));

			return new ValidationChain(license);
		}

		/// <summary>
		/// Fails once the expiration date lies in the past (UTC).
		/// </summary>
		public static IValidationChain ExpirationDate(this IStartValidationChain validationChain)
		{
			// The cast assumes the chain came from Validate or And; any other implementation of
			// the interface throws InvalidCastException.
			var chain = (ValidationChain) validationChain;
			// The clock is read when the chain runs, not when the check is added, and an
			// expiration equal to the current instant already counts as expired.
			return chain.Add(license => license.Expiration > DateTime.UtcNow,
				license => new LicenseExpiredValidationFailure(
					"Die Lizenz ist abgelaufen (" + license.Expiration.ToString("d", System.Globalization.CultureInfo.CurrentCulture) + ").",
					"Bitte verlängern Sie Ihre Lizenz."));
		}

		/// <summary>
		/// Fails when the licence was issued for another product.
		/// </summary>
		public static IValidationChain IsForProduct(this IStartValidationChain validationChain, Guid productId)
		{
			var chain = (ValidationChain) validationChain;
			// A licence without a product fails this check instead of throwing.
			return chain.Add(license => license.Product != null && license.Product.ProductId == productId,
				license => new WrongProductValidationFailure(
					"Die Lizenz gilt nicht für dieses Produkt.",
					"Bitte verwenden Sie eine Lizenz für dieses Produkt."));
		}

		/// <summary>
		/// Fails unless the licence document is signed with the key that belongs to publicKey.
		/// </summary>
		public static IValidationChain Signature(this IStartValidationChain validationChain, string publicKey)
		{
			var chain = (ValidationChain) validationChain;
			return chain.Add(license => license.VerifySignature(publicKey),
				license => new InvalidSignatureValidationFailure(
					"Die Signatur der Lizenz ist ungültig.",
					"Die Lizenz wurde verändert oder stammt nicht vom Hersteller."));
		}

		public static IStartValidationChain And(this IValidationChain validationChain)
		{
			return (ValidationChain) validationChain;
		}

		/// <summary>
		/// Runs every check of the chain and returns the failures; none means the licence is valid.
		/// </summary>
		public static IEnumerable<IValidationFailure> AssertValidLicense(this IValidationChain validationChain)
		{
			return ((ValidationChain) validationChain).Run();
		}
	}

	public interface IStartValidationChain
	{
	}

	public interface IValidationChain
	{
	}

	internal sealed class ValidationChain : IStartValidationChain, IValidationChain
	{
		private readonly License _license;
		private readonly List<Validator> _validators = new List<Validator>();

		public ValidationChain(License license)
		{
			_license = license;
		}

		public ValidationChain Add(Predicate<License> check, Func<License, IValidationFailure> failure)
		{
			_validators.Add(new Validator { Check = check, Failure = failure });
			return this;
		}

		/// <summary>
		/// Every check runs even after one fails, so the result lists all failures in chain order;
		/// calling Run a second time evaluates everything again.
		/// </summary>
		public IEnumerable<IValidationFailure> Run()
		{
			var failures = new List<IValidationFailure>();
			foreach (var validator in _validators)
			{
				if (!validator.Check(_license))
					failures.Add(validator.Failure(_license));
			}

			return failures;
		}

		private sealed class Validator
		{
			public Predicate<License> Check { get; set; }

			public Func<License, IValidationFailure> Failure { get; set; }
		}
	}
}
