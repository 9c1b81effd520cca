/*
 * Sets up a supplier's flat-file settings dialog. The constructor reads the supplier's stored code
 * page and culture name, fills one list with every encoding the runtime reports and one with every
 * specific culture, and preselects the entries that match the stored values. The selections are
 * Catel registered properties, so the view binds to them directly. SaveAsync writes the chosen
 * code page and culture name back into the supplier's property bag under the keys that
 * DataTableProvider reads, then hands over to the base save.
 */
using Catel.Collections;
using Catel.Data;
using Catel.MVVM;
using System;
using System.Data;
using System.Globalization;
using System.Linq;
using System.Text;
using System.Threading.Tasks;
using Torlenex.Mvvm;
using Torlenex.Projects.SupplyConnect.Data;
using Torlenex.Projects.SupplyConnect.ViewModels;

namespace Torlenex.Projects.SupplyConnect.V3ScStockImporter.Plugins.Interpreter
{
    using JetBrains.Annotations;

    /// <summary>
    /// Base view model for choosing a flat file's encoding and culture, stored as supplier
    /// properties.
    /// </summary>
    public abstract class FlatFileConfigViewModel : ViewModelBase
    {
        /// <summary>
        /// The names say Escape, but these properties hold the selected and available encodings.
        /// </summary>
        public static readonly PropertyData SelectedEscapeProperty =
            RegisterProperty<FlatFileConfigViewModel, ComboBoxViewModel<Encoding>>(
                x => x.SelectedEncoding, null,
                null);

        /// <summary>
        /// The default-value factory gives each instance its own empty collection, so the
        /// constructor can add entries as soon as it reads the property.
        /// </summary>
        public static readonly PropertyData AvailableEscapeProperty =
            RegisterProperty<FlatFileConfigViewModel, FastObservableCollection<ComboBoxViewModel<Encoding>>>(
                x => x.AvailableEncodings, () => new FastObservableCollection<ComboBoxViewModel<Encoding>>(), null);

        public static readonly PropertyData SelectedCultureInfoProperty =
            RegisterProperty<FlatFileConfigViewModel, ComboBoxViewModel<CultureInfo>>(
                x => x.SelectedCultureInfo, null, null);


        public static readonly PropertyData AvailableCultureInfosProperty =
            RegisterProperty<FlatFileConfigViewModel, FastObservableCollection<ComboBoxViewModel<CultureInfo>>>(
                x => x.AvailableCultureInfos, () => new FastObservableCollection<ComboBoxViewModel<CultureInfo>>(), null);

        protected FlatFileConfigViewModel([NotNull] SupplierModel model)
        {
            // The check comes first because every later step in the constructor reads
            // this.Model.Properties.
            if (model == null) throw new ArgumentNullException(nameof(model));
            this.Model = model;



            // Stored values are read with the same defaults that DataTableProvider uses, so the
            // preselection matches what import will apply.
            var eCodePage = PluginPropertiesExtension.GetProperty(this.Model.Properties,
                "DataProviderFlatFileEncodingCodePageProperty",
                Encoding.Default.CodePage);
            var ci =
                PluginPropertiesExtension.GetProperty(this.Model.Properties,
                "DataProviderFlatFileCultureInfoProperty",
                CultureInfo.CurrentUICulture.Name);

            // Notifications are suspended while the whole list is filled, so the UI refreshes once
            // and not per item.
            using (AvailableEncodings.SuspendChangeNotifications())
            {
                // Each EncodingInfo is turned into a full Encoding object, and its display name
                // becomes the visible label.
                foreach (var encodingInfo in Encoding.GetEncodings())
                    AvailableEncodings.Add(new ComboBoxViewModel<Encoding>(encodingInfo.DisplayName, encodingInfo.GetEncoding()));

                // SingleOrDefault throws if more than one listed encoding has the stored code
                // page; if none has it, SelectedEncoding stays null.
                SelectedEncoding =
                    AvailableEncodings.SingleOrDefault(x => x.GetValue().CodePage == eCodePage);
            }

            using (AvailableCultureInfos.SuspendChangeNotifications())
            {
                foreach (var culture in CultureInfo.GetCultures(CultureTypes.SpecificCultures))
                {
                    AvailableCultureInfos.Add(new ComboBoxViewModel<CultureInfo>(culture.DisplayName, culture));
                }

                // Only specific cultures are listed, so a stored neutral culture name finds no
                // match and the selection stays null.
                SelectedCultureInfo = AvailableCultureInfos.SingleOrDefault(x => x.GetValue().Name == ci);
            }
        }

        



        /// <summary>
        /// The wrapper's value is the CultureInfo whose Name SaveAsync stores.
        /// </summary>
        public ComboBoxViewModel<CultureInfo> SelectedCultureInfo
        {
            get {
                return this.GetValue<ComboBoxViewModel<CultureInfo>>(FlatFileConfigViewModel.SelectedCultureInfoProperty);
            }
            set {
                this.SetValue(FlatFileConfigViewModel.SelectedCultureInfoProperty, value);
            }
        }


        public FastObservableCollection<ComboBoxViewModel<CultureInfo>> AvailableCultureInfos
        {
            get {
                return this.GetValue<FastObservableCollection<ComboBoxViewModel<CultureInfo>>>(
                    FlatFileConfigViewModel.AvailableCultureInfosProperty);
            }
        }

        /// <summary>
        /// The constructor assigns the caller's supplier object as is, so SaveAsync changes the
        /// properties of that same object.
        /// </summary>
        public SupplierModel Model { get; }


        public FastObservableCollection<ComboBoxViewModel<Encoding>> AvailableEncodings
        {
            get {
                return this.GetValue<FastObservableCollection<ComboBoxViewModel<Encoding>>>(
                    FlatFileConfigViewModel.AvailableEscapeProperty);
            }
        }

        /// <summary>
        /// The wrapper's value is the Encoding whose CodePage SaveAsync stores as an integer.
        /// </summary>
        public ComboBoxViewModel<Encoding> SelectedEncoding
        {
            get {
                return this.GetValue<ComboBoxViewModel<Encoding>>(FlatFileConfigViewModel.SelectedEscapeProperty);
            }
            set {
                this.SetValue(FlatFileConfigViewModel.SelectedEscapeProperty, value);
            }
        }

        /// <summary>
        /// Both selections must be set before saving; a null selection throws a
        /// NullReferenceException here.
        /// </summary>
        protected override Task<bool> SaveAsync()
        {
            // The encoding is written first, so a null culture selection throws only after the
            // code page has already been stored.
            PluginPropertiesExtension.SetProperty(this.Model.Properties,
                "DataProviderFlatFileEncodingCodePageProperty",
                SelectedEncoding!.GetValue().CodePage);

            PluginPropertiesExtension.SetProperty(this.Model.Properties,
                "DataProviderFlatFileCultureInfoProperty",
                SelectedCultureInfo!.GetValue().Name);

            // The base save runs only after both properties have been written without an
            // exception.
            return base.SaveAsync();
        }
    }
}
