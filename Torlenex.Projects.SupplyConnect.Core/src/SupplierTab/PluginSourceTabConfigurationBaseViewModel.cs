namespace Torlenex.Projects.SupplyConnect.SupplierTab
{
    using JetBrains.Annotations;
    using Services;
    using System;
    using System.Threading;
    using Catel.IoC;
    using Catel.Services;
    using Data;
    using Models;
    using ViewModels;

    /// <summary>
    /// Base for supplier tabs that read and write plugin settings, guarding access to the model's
    /// property store with a reader-writer lock.
    /// </summary>
    public abstract class PluginSourceTabConfigurationBaseViewModel : TabBaseViewModel
    {
        /// <summary>
        /// Readers may share the lock while a writer holds it exclusively, so gets can run in
        /// parallel but never during a set.
        /// </summary>
        private readonly ReaderWriterLock _readerWriterLock = new ReaderWriterLock();

        protected PluginSourceTabConfigurationBaseViewModel(SupplierModel model, VendorSessionHelper sessionHelper)
            : base(model, sessionHelper)
        { }

        public override string Title
        {
            get
            {
                var languageService = this.GetDependencyResolver().Resolve<ILanguageService>();
                return languageService.GetString("SupplyConnectPluginSettings");
            }
        }
        
        /// <summary>
        ///     Holt eine Plugin-Einstellung des Herstellers.
        /// </summary>
        /// <param name="key">Der Schlüssel der Eingeschaften.</param>
        /// <param name="defaultValue">Ersatzwert falls Eingeschaft nicht gesetzt ist.</param>
        /// <returns>
        ///     Wert oder Ersatzwert falls Eigenschaft nicht gesetzt ist.
        /// </returns>
        protected string GetProperty(string key, string defaultValue = null)
        {
            // A null key is rejected before the lock is touched, so the finally block never
            // releases a lock that was not taken.
            if (key == null) throw new ArgumentNullException(nameof(key));
            
            try
            {
                // The lock is awaited for at most 50 milliseconds; on timeout AcquireReaderLock
                // throws, and the release in finally then throws too because no lock is held.
                this._readerWriterLock.AcquireReaderLock(50);
                return Model.Properties.GetProperty(key, defaultValue);
            }
            finally
            {
                // Every acquire must be matched by one release, otherwise later writers wait
                // forever.
                this._readerWriterLock.ReleaseReaderLock();
            }
        }

        /// <summary>
        ///     Setzt eine Plugin-Einstellung des Herstellers.
        /// </summary>
        /// <param name="key">Der Schlüssel der Einstellung.</param>
        /// <param name="value">Der Wert der Einstellung welcher gesetzt werden soll.</param>
        protected PluginPropertiesModel SetProperty(string key, string value)
        {
            if (key == null) throw new ArgumentNullException(nameof(key));

            try
            {
                // A writer waits at most 50 milliseconds for readers to leave before an exception
                // is thrown.
                this._readerWriterLock.AcquireWriterLock(50);
                return Model.Properties.SetProperty(key, value);
            }
            finally
            {
                this._readerWriterLock.ReleaseWriterLock();
            }
        }

        /// <summary>
        ///     Holt eine Plugin-Einstellung des Herstellers.
        /// </summary>
        /// <param name="key">Der Schlüssel der Eingeschaften.</param>
        /// <param name="defaultValue">Ersatzwert falls Eingeschaft nicht gesetzt ist.</param>
        /// <returns>
        ///     Wert oder Ersatzwert falls Eigenschaft nicht gesetzt ist.
        /// </returns>
        protected T GetProperty<T>(string key, T defaultValue = default(T))
            where T : IConvertible
        {
            if (key == null) throw new ArgumentNullException(nameof(key));
            
            try
            {
                this._readerWriterLock.AcquireReaderLock(50);
                // The typed overload relies on the property store to convert the stored string
                // into T.
                return Model.Properties.GetProperty(key, defaultValue);
            }
            finally
            {
                this._readerWriterLock.ReleaseReaderLock();
            }
        }

        /// <summary>
        ///     Setzt eine Plugin-Einstellung des Herstellers.
        /// </summary>
        /// <param name="key">Der Schlüssel der Einstellung.</param>
        /// <param name="value">Der Wert der Einstellung welcher gesetzt werden soll.</param>
        protected PluginPropertiesModel SetProperty<T>(string key, T value)
            where T : IConvertible
        {
            if (key == null) throw new ArgumentNullException(nameof(key));

            try
            {
                // Same 50 millisecond writer timeout as the string overload.
                this._readerWriterLock.AcquireWriterLock(50);
                return  Model.Properties.SetProperty(key, value);
            }
            finally
            {
                this._readerWriterLock.ReleaseWriterLock();
            }
        }
    }
}
