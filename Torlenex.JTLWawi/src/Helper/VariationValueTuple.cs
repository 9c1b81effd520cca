using System;
using System.Text;

using Torlenex.JTLWawi.Modell;

namespace Torlenex.JTLWawi.Helper
{
	/// <summary>
	/// Represents a pair of a <see cref="IEigenschaftWert"/> with its default and optinal system
	/// <see cref="IEigenschaftWertSprache"/>.
	/// </summary>
	public class VariationValueTuple
	{
		#region Constructors

		/// <summary>
		/// Both the feature value and the default language entry are required, so ToString can read
		/// them without checks; only the system language entry may be null.
		/// </summary>
		public VariationValueTuple(IEigenschaftWert featureValue, IEigenschaftWertSprache defaultLanguage, IEigenschaftWertSprache systemLanguage = null)
		{
			if(featureValue == null)
			{
				throw new ArgumentNullException("featureValue");
			}
			if(defaultLanguage == null)
			{
				throw new ArgumentNullException("defaultLanguage");
			}
			this.FeatureValue = featureValue;
			this.DefaultLanguage = defaultLanguage;
			this.SystemLanguage = systemLanguage;
		}
		#endregion

		#region Properties

		/// <summary>
		/// Gets the variation value.
		/// </summary>
		/// <value>
		/// The variation value.
		/// </value>
		public IEigenschaftWert FeatureValue { get; }

		/// <summary>
		/// Gets the default language entry of the variation value.
		/// </summary>
		/// <value>
		/// The default language entry of the variation value.
		/// </value>
		public IEigenschaftWertSprache DefaultLanguage { get; }

		/// <summary>
		/// Gets the system language entry of the variation value.
		/// </summary>
		/// <value>
		/// The system language entry of the variation value.
		/// </value>
		public IEigenschaftWertSprache SystemLanguage { get; }
		#endregion

		#region Methods

		public override string ToString()
		{
			var stringBuilder = new StringBuilder();
			// Shows the value id and the default language name, and appends the system language
			// name only when that entry exists.
			stringBuilder.Append(string.Format("VariationId: {0}, DefName: {1}", this.FeatureValue.EigenschaftWertId, this.DefaultLanguage.Name));
			if (this.SystemLanguage != null)
			{
				stringBuilder.Append(", SysName: " + this.SystemLanguage.Name);
			}

			return stringBuilder.ToString();
		}

		#endregion
	}
}
