using System;
using System.Linq;

using Catel.Services;

using Torlenex.Core.Store;
using Torlenex.JTLWawi.Modell;
using Torlenex.Projects.SupplyConnect.Data;

namespace Torlenex.Projects.SupplyConnect.Plugins
{
    /// <summary>
    /// Basis Dienst für Importer
    /// </summary>
    public abstract class ImporterBaseService : ServiceBase
    {

        #region Constructors

        /// <summary>
        /// Supplier, properties and logSession are required; jtlSupplier may be null.
        /// </summary>
        protected ImporterBaseService(SupplierModel supplier, PluginPropertiesModel[] properties, IStorageLogSession logSession, ILieferant jtlSupplier)
        {
            if (supplier == null)
            {
                throw new ArgumentNullException("supplier");
            }
            if (properties == null)
            {
                throw new ArgumentNullException("properties");
            }
            if (logSession == null)
            {
                throw new ArgumentNullException("logSession");
            }
            LogSession = logSession;
            JtlSupplier = jtlSupplier;
            Supplier = supplier;
            Properties = properties;
        }
        #endregion

        public SupplierModel Supplier { get; }



        /// <summary>
        /// Die Anbieter Einstellungen
        /// </summary>
        protected PluginPropertiesModel[] Properties { get; }

        public ILieferant JtlSupplier { get; }

        /// <summary>
        /// Speicher, wo alle Protokollierrungsnachrichten geschrieben werden
        /// </summary>
        public IStorageLogSession LogSession { get; }

        /// <summary>
        /// Versucht einen konfigurierten Wert zu lesen
        /// </summary>
        /// <param name="key">Der Schlüssel, welcher zu lesen ist,</param>
        /// <param name="defaultValue">Der Standardwert, falls der Schlüssel nicht vorhanden ist</param>
        protected string GetProperty(string key, string defaultValue = null)
        {
            if (key == null)
            {
                throw new ArgumentNullException("key");
            }

            // SingleOrDefault throws when the key is configured more than once; a missing key or a
            // null value falls back to defaultValue.
            return this.Properties.Where(x => x.Key == key).Select(x => x.Value).SingleOrDefault() ?? defaultValue;

        }
    }
}
