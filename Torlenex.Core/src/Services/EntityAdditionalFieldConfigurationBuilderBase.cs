using System;
using Catel;
using System.ComponentModel.DataAnnotations;

namespace Torlenex.Core.Services
{
    /// <summary>
    ///     Base builder class for additional field configurations.
    /// </summary>
    public abstract class EntityAdditionalFieldConfigurationBuilderBase : IEntityAdditionalFieldConfigurationBuilder
    {
        /// <summary>
        ///     Defines field configuration  to country iso codes.
        /// </summary>
        public abstract void ForCountryIso();

        /// <summary>
        ///     Defines field configuration for composed mail addresses.
        /// </summary>
        public abstract void ForMailAddress();

        /// <summary>
        ///     Defines field configuration for phone numbers.
        /// </summary>
        public abstract void ForPhoneNumbers();

        /// <summary>
        ///     Defines field configuration for providing a type of price that is validated to be valid.
        /// </summary>
        public abstract void ForPrice();

        /// <summary>
        ///     Defines field configuration for uri.
        /// </summary>
        public abstract void ForUri();

        /// <summary>
        ///     Indicates that texts should be displayed and read in UI as multiline texts.
        /// </summary>
        public abstract void MultiLineText();

        /// <summary>
        ///     Defines that the field value should allow multiple values stored as array that can be validated or managed using UI
        ///     by a defined list.
        /// </summary>
        /// <param name="valueList">Keys that can be selected.</param>
        /// <exception cref="ValidationException">Indicates situations where the builder is configured in a way that cannot be used validated.</exception>
        /// <exception cref="ArgumentNullException"><paramref name="valueList"/> may not be <c>null</c>.</exception>
        public abstract void MultiValueList(params string[] valueList);

        /// <summary>
        ///     Defines Time of entity Creation, if <see cref="EntityAdditionalFieldBuilderBase.Readonly"/> is set to true otherwise time of last change.
        /// </summary>
        public abstract void ForTimestamp();

    }
}
