/*
 * Loads a typed configuration for a view model from a serialized string when the view model is
 * built, and turns it back into a string on request. Both steps use the serializer service taken
 * from Catel's dependency resolver. If the string is blank, cannot be read, or reads as null, the
 * type factory creates a fresh instance instead.
 */
using Catel.MVVM;
using System;
using System.Globalization;
using Catel.IoC;
using Common.Logging;
using Catel;
using Torlenex.Utils.Service;

namespace Torlenex.Projects.SupplyConnect.Services
{
    public abstract class ConfigurationViewModelBase<TConfigurationEntity> : ViewModelBase, IConfigurationViewModel
    {
        private static readonly ILog logger = LogManager.GetLogger(typeof(ConfigurationViewModelBase<TConfigurationEntity>));
        private readonly ISerializerService _serializerService;
        protected ConfigurationViewModelBase(string configuration = null)
        {
            _serializerService = this.GetDependencyResolver().Resolve<ISerializerService>();
            // A null, empty or whitespace-only string skips deserialization entirely.
            if (!string.IsNullOrWhiteSpace(configuration))
            {
                try
                {
                    Configuration = _serializerService.Deserialize<TConfigurationEntity>(configuration);
                }
                catch (Exception e)
                {
                    // A deserialization failure is only logged as a warning and does not escape
                    // the constructor; the fallback below then applies.
                    logger.WarnFormat(CultureInfo.CurrentCulture,
                        "Fehler beim Deserializieren der Konfiguration. Message: {0}", e, e.Flatten());
                }
            }

            // This check covers both cases: a blank input and a deserialization that failed or
            // produced null.
            if (Configuration == null)
            {
                Configuration = this.GetTypeFactory().CreateInstanceWithParametersAndAutoCompletion<TConfigurationEntity>();
            }
        }

        /// <summary>
        /// Uses the same serializer service as the constructor, so the string returned here can be
        /// passed back into a derived constructor.
        /// </summary>
        public virtual string GetConfiguration()
        {
            return _serializerService.Serialize(Configuration);
        }
        
        protected TConfigurationEntity Configuration { get; }
    }
}
