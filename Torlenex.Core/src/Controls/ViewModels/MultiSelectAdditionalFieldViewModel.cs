/*
 * Holds two observable lists of combo-box wrappers around additional fields: the fields on offer
 * and the fields chosen. Each list is created per instance by the registered default factory, and
 * neither property has a setter. Callers change the contents rather than replacing the lists.
 */
using Catel.Collections;
using Catel.Data;
using Catel.Logging;
using Catel.MVVM;

using Torlenex.Core.Services;
using Torlenex.Core.Services.Model;
using Torlenex.Mvvm;

namespace Torlenex.Core.Controls.ViewModels;

internal class MultiSelectAdditionalFieldViewModel : ViewModelBase
{
    /// <summary>
    /// The factory gives each view model its own collection, so instances never share one list.
    /// </summary>
    public static readonly PropertyData AvailableAttributesProperty = RegisterProperty<MultiSelectAdditionalFieldViewModel, FastObservableCollection<ComboBoxViewModel<IEntityAdditionalField>>>(x => x.AvailableAttributes, () => new());

    public static readonly PropertyData SelectedAttributesProperty = RegisterProperty<MultiSelectAdditionalFieldViewModel, FastObservableCollection<ComboBoxViewModel<IEntityAdditionalField>>>(x => x.SelectedAttributes, () => new());

    private readonly IEntityAdditionalFieldService _entityAdditionalFieldService;

    public MultiSelectAdditionalFieldViewModel(IEntityAdditionalFieldService entityAdditionalFieldService)
    {
        _entityAdditionalFieldService = entityAdditionalFieldService;
    }

    /// <summary>
    /// Read-only property: bindings and code add or remove items on this same instance.
    /// </summary>
    public FastObservableCollection<ComboBoxViewModel<IEntityAdditionalField>> AvailableAttributes
    {
        get => GetValue<FastObservableCollection<ComboBoxViewModel<IEntityAdditionalField>>>(AvailableAttributesProperty);
    }

    public FastObservableCollection<ComboBoxViewModel<IEntityAdditionalField>> SelectedAttributes
    {
        get => GetValue<FastObservableCollection<ComboBoxViewModel<IEntityAdditionalField>>>(SelectedAttributesProperty);
    }
}
