using System;
using System.Threading;
using Catel.Data;
using Catel.IoC;
using Catel.MVVM;
using Catel.Services;
using Torlenex.Projects.SupplyConnect.Data;
using Torlenex.Projects.SupplyConnect.Plugins;

namespace Torlenex.Projects.SupplyConnect.ViewModels
{
    /// <summary>
    /// Represents PluginConfigurationBaseViewModel.
    /// </summary>
    public abstract class PluginConfigurationBaseViewModel : ViewModelBase
    {
        /// <summary>
        /// One lock per view model instance; it does not guard the same properties collection when
        /// another view model uses it.
        /// </summary>
        private readonly ReaderWriterLock _readerWriterLock = new ReaderWriterLock();

        /// <summary>
        /// Initializes a new instance of the PluginConfigurationBaseViewModel class.
        /// </summary>
        /// <param name="model">The plugin model.</param>
        /// <param name="supplier">The supplier.</param>
        protected PluginConfigurationBaseViewModel(PluginModel model, SupplierModel supplier)
        {
            if (model == null) throw new ArgumentNullException(nameof(model));
            if (supplier == null) throw new ArgumentNullException(nameof(supplier));
            Model = model;
            Supplier = supplier;
        }
        /// <summary>
        /// Register the Supplier property so it is known in the class.
        /// </summary>
        public static readonly PropertyData SupplierProperty = RegisterProperty<PluginConfigurationBaseViewModel, SupplierModel>(x => x.Supplier);
        /// <summary>
        /// Gets or sets the value of the <see cref="Supplier" /> property. This is a model property.
        /// </summary>
        /// <value>The Supplier.</value>
        [Model]
        public SupplierModel Supplier
        {
            get => GetValue<SupplierModel>(SupplierProperty);
            private set => SetValue(SupplierProperty, value);
        }

        /// <summary>
        /// The title is resolved from the language service on every read rather than being cached.
        /// </summary>
        public override string Title => this.GetDependencyResolver().Resolve<ILanguageService>().GetString("SupplyConnectPluginSettings");

        /// <summary>
        /// Register the Model property so it is known in the class.
        /// </summary>
        public static readonly PropertyData ModelProperty = RegisterProperty<PluginConfigurationBaseViewModel, PluginModel>(x => x.Model);
        /// <summary>
        /// Gets or sets the value of the <see cref="Model" /> property.
        /// </summary>
        /// <value>The model.</value>
        public PluginModel Model
        {
            get => GetValue<PluginModel>(ModelProperty);
            private set => SetValue(ModelProperty, value);
        }
        /// <summary>
        /// Retrieves a property value from the model.
        /// </summary>
        /// <param name="key">The key of the plugin.</param>
        /// <param name="defaultValue">The value returned when the key is not set.</param>
        protected string GetProperty(string key, string defaultValue = null)
        {
            if (key == null) throw new ArgumentNullException(nameof(key));
            try
            {
                // Waits at most 50 ms; on a timeout an ApplicationException is thrown before the
                // try block has got the lock, and the finally then tries to release a lock it does
                // not hold.
                _readerWriterLock.AcquireReaderLock(50);
                // A missing key returns defaultValue, and so does a key whose stored value is
                // null.
                return Model.Properties.GetProperty(key, defaultValue);
            }
            finally
            {
                _readerWriterLock.ReleaseReaderLock();

            }
        }

        /// <summary>
        /// Sets a property to the model.
        /// </summary>
        /// <param name="key">The key.</param>
        /// <param name="value">The value.</param>
        protected PluginPropertiesModel SetProperty(string key, string value)
        {
            if (key == null) throw new ArgumentNullException(nameof(key));

            try
            {
                // Same 50 ms timeout as the reader; the writer lock is exclusive to both readers
                // and other writers.
                _readerWriterLock.AcquireWriterLock(50);

                // Adds the entry when the key is absent, otherwise overwrites the stored value.
                return Model.Properties.SetProperty(key, value);
            }
            finally
            {
                _readerWriterLock.ReleaseWriterLock();

            }
        }

        /// <summary>
        /// Add default needed Config for Plugin 
        /// </summary>
        public virtual void AddDefaultConfig(string jsonPluginConfig)
        {

        }
    }
}
