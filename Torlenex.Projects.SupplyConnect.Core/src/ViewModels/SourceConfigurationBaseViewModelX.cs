/*
 * Base for plugin configuration view models that hold a SupplierModel and read or write its
 * key-value properties. GetProperty and SetProperty forward to Model.Properties while holding the
 * shared reader-writer lock, so reads may overlap but a write runs alone.
 */
using Catel;
using Catel.Data;
using Catel.IoC;
using Catel.MVVM;
using Catel.Services;
using System;
using System.Text;
using System.Threading;
using Torlenex.Mvvm;
using Torlenex.Projects.SupplyConnect.Data;

namespace Torlenex.Projects.SupplyConnect.ViewModels
{
    /// <summary>
    /// Base class for plugin configuration viewmodels.
    /// </summary>
    public abstract class SourceConfigurationBaseViewModelX : ViewModelBase
    {
        #region fields

        /// <summary>
        /// Shared by GetProperty and SetProperty to guard access to Model.Properties.
        /// </summary>
        private readonly ReaderWriterLock _readerWriterLock = new ReaderWriterLock();

        #endregion

        #region ctor

        protected SourceConfigurationBaseViewModelX(SupplierModel model)
        {
            if (model == null)
                throw new ArgumentNullException(nameof(model));

            Model = model;
        }
        #endregion

        #region public api

        /// <summary>
        /// Gets the model.
        /// </summary>
        public SupplierModel Model
        {
            get => GetValue<SupplierModel>(ModelProperty);
            private set => SetValue(ModelProperty, value);
        }

        /// <summary>
        /// <see cref="Model"/> definition.
        /// </summary>
        public static readonly PropertyData ModelProperty = RegisterProperty<SourceConfigurationBaseViewModelX, SupplierModel>(x => x.Model);


        /// <summary>
        /// Gets the title of the view model.
        /// </summary>
        public override string Title => this.GetDependencyResolver().Resolve<ILanguageService>().GetString("SupplyConnectPluginSettings");

        #endregion

        #region private/protected methods
        /// <summary>
        /// get a specific property-value.
        /// </summary>
        protected string? GetProperty(string key, string? defaultValue = null)
        {
            // A null key is rejected before any lock is taken.
            if (key == null)
                throw new ArgumentNullException(nameof(key));
            try
            {
                // Waits at most 50 milliseconds; if a writer holds the lock longer,
                // ReaderWriterLock throws an ApplicationException.
                _readerWriterLock.AcquireReaderLock(50);
                return Model.Properties.GetProperty(key, defaultValue);
            }
            finally
            {
                _readerWriterLock.ReleaseReaderLock();
            }
        }
        /// <summary>
        /// set a record in properties.
        /// </summary>
        protected PluginPropertiesModel SetProperty(string key, string? value)
        {
            if (key == null)
                throw new ArgumentNullException(nameof(key));
            try
            {
                // Also waits at most 50 milliseconds, and can only proceed once all readers and
                // any other writer have let go.
                _readerWriterLock.AcquireWriterLock(50);
                // Returns the PluginPropertiesModel produced by Model.Properties.SetProperty.
                return Model.Properties.SetProperty(key, value);
            }
            finally
            {
                _readerWriterLock.ReleaseWriterLock();
            }
        }
        #endregion
    }
}
