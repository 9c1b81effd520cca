/*
 * Base class for price-rounding strategies. Subclasses supply an identifier, resource keys and the
 * decimal Beautify. Float and double inputs are converted to decimal, passed through that override
 * and converted back. Name and Description look their key up in the language service and fall back
 * to the key itself when the key is empty or the lookup yields null.
 */
using System;
using Catel.Services;

namespace Torlenex.Utils.Beautifier
{

    public abstract class BasePriceBeautifier : IPriceBeautifier
    {
        #region Fields
        private readonly ILanguageService _languageService;
        #endregion

        #region IPriceBeautifier Members
        public abstract object Identifier { get; }

        protected virtual string DescriptionResourceKey { get; } = string.Empty;

        protected abstract string NameResourceKey { get; }

        public virtual string Name => (!string.IsNullOrEmpty(NameResourceKey) ? _languageService.GetString(NameResourceKey) : null) ?? NameResourceKey;

        public virtual string Description
            => (!string.IsNullOrEmpty(DescriptionResourceKey) ? _languageService.GetString(DescriptionResourceKey) : null) ?? DescriptionResourceKey;

        /// <summary>
        /// Convert.ToDecimal throws OverflowException for NaN, infinity or magnitudes beyond
        /// decimal's range, so those inputs never reach the subclass.
        /// </summary>
        public float Beautify(float value) => Convert.ToSingle(Beautify(Convert.ToDecimal(value)));

        public double Beautify(double value) => Convert.ToDouble(Beautify(Convert.ToDecimal(value)));

        public abstract decimal Beautify(decimal value);
        #endregion

        #region Constructors
        protected BasePriceBeautifier(ILanguageService languageService)
        {
            _languageService = languageService;
        }
        #endregion
    }
}
