using System;
using System.Xml.Linq;

namespace Torlenex.Licensing.Core
{
	/// <summary>
	/// The licensee, stored in the licence's Customer element.
	/// </summary>
	public class Customer : LicenseAttributes
	{
		internal Customer(XElement xmlData, License license)
			: base(xmlData, "CustomerData", license)
		{
		}

		public string Name { get => GetTag("Name"); set => SetTag("Name", value); }

		public string Company { get => GetTag("Company"); set => SetTag("Company", value); }

		public string Email { get => GetTag("Email"); set => SetTag("Email", value); }

		public string CustomerNumber { get => GetTag("CustomerNumber"); set => SetTag("CustomerNumber", value); }

		public Guid CustomerToken
		{
			get => Guid.TryParse(GetTag("CustomerToken"), out var token) ? token : Guid.Empty;
			set => SetTag("CustomerToken", value.ToString());
		}
	}

	/// <summary>
	/// The licensed product, stored in the licence's Product element.
	/// </summary>
	public class Product : LicenseAttributes
	{
		internal Product(XElement xmlData, License license)
			: base(xmlData, "ProductData", license)
		{
		}

		public Guid ProductId
		{
			get => Guid.TryParse(GetTag("ProductId"), out var id) ? id : Guid.Empty;
			set => SetTag("ProductId", value.ToString());
		}

		public string Name { get => GetTag("Name"); set => SetTag("Name", value); }
	}

	/// <summary>
	/// Trial settings of a licence, stored as named entries in its Trial element.
	/// </summary>
	public class TrialData : LicenseAttributes
	{
		internal TrialData(XElement xmlData, License license)
			: base(xmlData, "TrialData", license)
		{
		}
	}

	public class BlockingInformation
	{
		public bool IsBlocked { get; set; }

		public string BlockingReason { get; set; }
	}

	/// <summary>
	/// What a licence signature is computed over (see DataHelper.SignatureValid).
	/// </summary>
	public interface ILicenseDataToValidate
	{
		Guid? Token { get; }

		bool IsBlocked { get; }

		string BlockingReason { get; }

		byte[] Signature { get; }
	}
}
