/*
 * Settings view model for the plugin, whose title and description come from the localized
 * resources. It holds no editable state, and its constructor ignores the plugin context and
 * property store it receives.
 */
using Catel.Data;

namespace Torlenex.Projects.V3VcNamedVariationBuilder.ViewModels
{
    public class V3VcVariationBuildungSettingsViewModel : ViewModelBase
    {
        public V3VcVariationBuildungSettingsViewModel(Torlenex.Utils.PluginSystem.IPluginContext pluginContext, Torlenex.Utils.PluginSystem.IPropertyStore propertyStore) : base()
        {
        }

        public override string Title => Torlenex.Projects.V3VcNamedVariationBuilder.Properties.Resources.TitleNamedVariationBuilderPluginViewModel;
        public override string Description => Torlenex.Projects.V3VcNamedVariationBuilder.Properties.Resources.DescriptionNamedVariationBuilderPluginViewModel;
    }
}
