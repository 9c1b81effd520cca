/*
 * Template settings view model: InitializeAsync loads the TemplateContainer tokens from the
 * plug-in property into Tokens, and SaveAsync serializes Tokens back into that same property.
 */
using System.Collections.ObjectModel;
using System.Linq;
using System.Threading.Tasks;
using Catel.Data;
using Torlenex.Projects.ProductTemplater.Data;
using Torlenex.Projects.SupplyConnect.Data;
using Torlenex.Projects.SupplyConnect.ViewModels;
using Torlenex.Utils.Service;

namespace Torlenex.Projects.ProductTemplater.ViewModels
{
    /// <summary>
    /// Edits the templates of the plug-in and stores them serialized under "TemplatesProperty",
    /// where DotLiquidTemplateService reads them.
    /// </summary>
    public class TemplateSettingsViewModel : PluginConfigurationBaseViewModel
    {
        private readonly ISerializerService _serializerService;

        public TemplateSettingsViewModel(PluginModel model, SupplierModel supplier, ISerializerService serializerService) : base(model, supplier)
        {
            _serializerService = serializerService;
        }

        /// <summary>
        /// The factory gives each instance its own empty collection, which stays in place when
        /// nothing is stored.
        /// </summary>
        public static readonly PropertyData TokensProperty = RegisterProperty<TemplateSettingsViewModel, ObservableCollection<TemplateToken>>(x => x.Tokens, () => new ObservableCollection<TemplateToken>());
        public ObservableCollection<TemplateToken> Tokens
        {
            get => GetValue<ObservableCollection<TemplateToken>>(TokensProperty);
            set => SetValue(TokensProperty, value);
        }

        protected override Task InitializeAsync()
        {
            var templates = GetProperty("TemplatesProperty");
            if (!string.IsNullOrEmpty(templates))
            {
                // The deserialized container and its Tokens must not be null, or this line throws.
                Tokens = new ObservableCollection<TemplateToken>(_serializerService.Deserialize<TemplateContainer>(templates).Tokens);
            }

            return base.InitializeAsync();
        }

        protected override Task<bool> SaveAsync()
        {
            // The whole token list is rewritten on each save, and the property is set before
            // base.SaveAsync starts.
            SetProperty("TemplatesProperty", _serializerService.Serialize(new TemplateContainer { Tokens = Tokens.ToList() }));
            return base.SaveAsync();
        }
    }
}
