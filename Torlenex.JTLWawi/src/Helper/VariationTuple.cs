/*
 * Pairs a feature with its required default-language entry and an optional system-language entry.
 * The constructor rejects a null feature or default language, so ToString can read both without
 * checks. ToString builds a readable line from the feature id and the default name, and adds the
 * system name only when one was given.
 */
namespace Torlenex.JTLWawi.Helper
{
    using System;
    using System.Text;

    using JTLWawi.Modell;

    /// <summary>
    /// Helferklasse für die Verwaltung einer Eigenschaft
    /// </summary>
    public class VariationTuple
    {
        /// <summary>
        /// Konstruktor
        /// </summary>
        /// <param name="feature">Eigenschaft</param>
        /// <param name="defaultLanguage">Eigenschaft DefaultLanguage</param>
        /// <param name="systemLanguage">Eigenschaft SystemLanguage</param>
        public VariationTuple(IEigenschaft feature, IEigenschaftSprache defaultLanguage, IEigenschaftSprache systemLanguage = null)
        {
            // A missing feature would make ToString fail when it reads EigenschaftId, so it is
            // refused here.
            if (feature == null)
            {
                throw new ArgumentNullException(nameof(feature));
            }

            if (defaultLanguage == null)
            {
                throw new ArgumentNullException(nameof(defaultLanguage));
            }

            this.Feature = feature;
            this.DefaultLanguage = defaultLanguage;
            // SystemLanguage stays null when the caller omits it; ToString checks for that case.
            this.SystemLanguage = systemLanguage;
        }

        /// <summary>
        /// Eigenschaft
        /// </summary>
        public IEigenschaft Feature { get; }

        /// <summary>
        /// DefaultLanguage
        /// </summary>
        public IEigenschaftSprache DefaultLanguage { get; }

        /// <summary>
        /// SystemLanguage
        /// </summary>
        public IEigenschaftSprache SystemLanguage { get; }

        /// <returns>A string that represents the current object.</returns>
        public override string ToString()
        {
            var formatString = new StringBuilder();
            formatString.Append(string.Format("VariationId: {0}, DefName: {1}", this.Feature.EigenschaftId, this.DefaultLanguage.Name));

            // Example: feature id 7 with default name "A" and no system language gives
            // "VariationId: 7, DefName: A"; with a system name "B" it becomes "VariationId: 7,
            // DefName: A, SysName: B".
            if (this.SystemLanguage != null)
            {
                formatString.Append(", SysName: " + this.SystemLanguage.Name);
            }

            return formatString.ToString();
        }
    }
}
