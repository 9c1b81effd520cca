/*
 * Extension method for percentage arithmetic with the percent given as a fraction (0.19 for 19%),
 * in one of three modes picked by PercentCalculation.
 */
using System;

namespace Torlenex.Core
{
    public static class PercentCalculatorHelper
    {
        /// <summary>
        /// VonHundert, the default, returns the share: 200 and 0.19 give 38. AufHundert adds the
        /// share, giving 238. ImHundert removes it again: 238 / 1.19 gives 200. The last two modes
        /// accept percent only from -1 to 1, and at -1 ImHundert divides by zero and throws.
        /// </summary>
        public static decimal CalcPercentage(
          this decimal value,
          decimal percent,
          PercentCalculatorHelper.PercentCalculation calculation = PercentCalculatorHelper.PercentCalculation.VonHundert)
        {
            switch (calculation)
            {
                case PercentCalculatorHelper.PercentCalculation.AufHundert:
                    if (percent < -1M || percent > 1M)
                        throw new ArgumentOutOfRangeException(nameof(percent), percent, Torlenex.Core.Properties.Resources.ProzentRechnungsHelper_CalcProzentwert_Der_Wert_muss_zwischen__100_und_100_liegen_);
                    return value * (1M + percent);
                case PercentCalculatorHelper.PercentCalculation.ImHundert:
                    if (percent < -1M || percent > 1M)
                        throw new ArgumentOutOfRangeException(nameof(percent), percent, Torlenex.Core.Properties.Resources.ProzentRechnungsHelper_CalcProzentwert_Der_Wert_muss_zwischen__100_und_100_liegen_);
                    return value / (1M + percent);
                // Any other value, including an undefined enum value, falls through to the plain
                // product with no range check.
                default:
                    return value * percent;
            }
        }

        public enum PercentCalculation
        {
            VonHundert,
            AufHundert,
            ImHundert,
        }
    }
}
