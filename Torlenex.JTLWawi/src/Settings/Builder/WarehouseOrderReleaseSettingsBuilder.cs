/*
 * Builds settings that change the release state of a warehouse order. These are delivery lock,
 * partial delivery and pre-picking. Each flag is held as a May so that BuildAsync can tell "not
 * set" apart from false. BuildAsync refuses to build when no flag was chosen, then writes only the
 * chosen flags to a settings object from the type factory. Build runs the same logic and unwraps
 * the already completed task.
 */
using System;
using System.Threading.Tasks;
using Catel;
using Catel.IoC;
using Torlenex.Utils.Value;

namespace Torlenex.JTLWawi.Settings.Builder
{
    /// <summary>
    /// Builder for <see cref="IWarehouseOrderReleaseSettings" />
    /// </summary>
    /// <seealso cref="IWarehouseOrderReleaseSettingsBuilder" />
    public class WarehouseOrderReleaseSettingsBuilder : IWarehouseOrderReleaseSettingsBuilder
    {
        #region Fields

        /// <summary>
        /// The field names differ from the property names they feed; PartialDeliveryAllowed writes
        /// the second field.
        /// </summary>
        private May<bool> _isDeliveryLocked;
        private May<bool> _isPatrialDeliveryAllowed;
        private May<bool> _isPrePickingEnabled;

        #endregion Fields

        #region Constructors

        /// <summary>
        /// Private so that instances are obtained only through Create.
        /// </summary>
        private WarehouseOrderReleaseSettingsBuilder()
        { }

        #endregion Constructors

        #region Methods

        /// <summary>
        /// Build Parameter synchronously. Uses <see cref="BuildAsync()" /> internally.
        /// </summary>
        /// <returns></returns>
        public IWarehouseOrderReleaseSettings Build()
        {
            // Because BuildAsync is not an async method, its validation exception is thrown
            // directly from the call rather than stored in the task.
            return BuildAsync().ConfigureAwait(false).GetAwaiter().GetResult();
        }

        /// <summary>
        /// Build Parameter async.
        /// </summary>
        /// <returns>Task&lt;IWarehouseOrderReleaseSettings&gt;.</returns>
        /// <exception cref="InvalidOperationException">Es muss eine Aktion mindestens ausgewählt werden</exception>
        public Task<IWarehouseOrderReleaseSettings> BuildAsync()
        {
            // An explicit false counts as a choice, so DeliveryLocked(false) alone passes this
            // check, while a builder with no calls at all throws.
            if (!_isDeliveryLocked.HasValue && !_isPatrialDeliveryAllowed.HasValue && !_isPrePickingEnabled.HasValue)
            {
                throw new InvalidOperationException("Es muss eine Aktion mindestens ausgewählt werden");
            }

            // Flags that were not chosen keep whatever values the type factory gave the new
            // object.
            var settings = this.GetTypeFactory().CreateInstanceWithParametersAndAutoCompletion<WarehouseOrderReleaseSettings>();

            if (_isDeliveryLocked.HasValue)
            {
                settings.DeliveryLocked = _isDeliveryLocked.ForceGetValue();
            }

            if (_isPatrialDeliveryAllowed.HasValue)
            {
                settings.PartialDeliveryAllowed = _isPatrialDeliveryAllowed.ForceGetValue();
            }

            if (_isPrePickingEnabled.HasValue)
            {
                settings.PrePickingEnabled = _isPrePickingEnabled.ForceGetValue();
            }

            // All work is synchronous, so an already completed task is returned.
            return Task.FromResult<IWarehouseOrderReleaseSettings>(settings);
        }

        /// <summary>
        /// Sets <see cref="IWarehouseOrderReleaseSettings.DeliveryLocked" /> property to value.
        /// </summary>
        /// <param name="value">The value.</param>
        /// <returns>WarehouseOrderReleaseSettingsBuilder.</returns>
        public IWarehouseOrderReleaseSettingsBuilder DeliveryLocked(bool value = true)
        {
            // The parameter defaults to true, so DeliveryLocked() locks and DeliveryLocked(false)
            // explicitly unlocks; a later call overwrites an earlier one.
            _isDeliveryLocked = value;
            return this;
        }

        /// <summary>
        /// Sets <see cref="IWarehouseOrderReleaseSettings.PartialDeliveryAllowed" /> property to value.
        /// </summary>
        /// <param name="value">The value.</param>
        /// <returns>WarehouseOrderReleaseSettingsBuilder.</returns>
        public IWarehouseOrderReleaseSettingsBuilder PartialDeliveryAllowed(bool value = true)
        {
            _isPatrialDeliveryAllowed = value;
            return this;
        }

        /// <summary>
        /// Sets <see cref="IWarehouseOrderReleaseSettings.PrePickingEnabled" /> property to value.
        /// </summary>
        /// <param name="value">The value.</param>
        /// <returns>WarehouseOrderReleaseSettingsBuilder.</returns>
        public IWarehouseOrderReleaseSettingsBuilder PrePickingEnabled(bool value = true)
        {
            _isPrePickingEnabled = value;
            return this;
        }

        #endregion Methods

        #region Nested Types

        /// <summary>
        /// Creates this instance.
        /// </summary>
        /// <returns>WarehouseOrderReleaseSettingsBuilder.</returns>
        public static WarehouseOrderReleaseSettingsBuilder Create()
        {
            // The only way to get a builder, since the constructor is private.
            return new WarehouseOrderReleaseSettingsBuilder();
        }

        #endregion Nested Types
    }
}
