/*
 * Keeps three forms of one selection in step: the identifier string SelectedValue, the combo-box
 * item SelectedItem and the field entity SelectedFieldEntity. Each change callback finds the
 * matching item in the view model's AvailableAttributes by Identifier and writes the other forms
 * with SetCurrentValue. Three re-entrancy flags stop those writes from triggering the callbacks
 * again. If the view model or its list is not ready yet, the incoming value is cached and replayed
 * when AvailableAttributes next raises CollectionChanged.
 */
using System;
using System.Collections.Specialized;
using System.Linq;
using System.Windows;
using Catel.Data;
using Catel.Logging;
using Catel.MVVM.Views;
using Catel.Windows.Controls;
using Torlenex.Core.Controls.ViewModels;
using Torlenex.Core.Services;
using Torlenex.Mvvm;
using Torlenex.Utils.Value;

namespace Torlenex.Core.Controls.Views;

/// <summary>
/// UserControl for <see cref="SingleSelectAdditionalFieldViewModel" />
/// </summary>
public partial class SingleSelectAdditionalFieldControl : UserControl
{
    public static readonly DependencyProperty WithEmptyProperty = DependencyProperty.Register(nameof(WithEmpty), typeof(bool), typeof(SingleSelectAdditionalFieldControl), new PropertyMetadata(false));

    public static readonly DependencyProperty IsMultilingualProperty = DependencyProperty.Register(nameof(IsMultilingual), typeof(bool?), typeof(SingleSelectAdditionalFieldControl), new PropertyMetadata(default(bool?)));

    public static readonly DependencyProperty IsMultiValueProperty = DependencyProperty.Register(nameof(IsMultiValue), typeof(bool?), typeof(SingleSelectAdditionalFieldControl), new PropertyMetadata(default(bool?)));

    public static readonly DependencyProperty IsMultiLineProperty = DependencyProperty.Register(nameof(IsMultiLine), typeof(bool?), typeof(SingleSelectAdditionalFieldControl), new PropertyMetadata(default(bool?)));

    public static readonly DependencyProperty FieldTypeProperty = DependencyProperty.Register(nameof(FieldType), typeof(EntityType), typeof(SingleSelectAdditionalFieldControl), new PropertyMetadata(default(EntityType)));

    public static readonly DependencyProperty CommandProperty = DependencyProperty.Register(nameof(Command), typeof(System.Windows.Input.ICommand), typeof(SingleSelectAdditionalFieldControl), new PropertyMetadata(default(System.Windows.Input.ICommand)));

    public static readonly DependencyProperty AdditionalFieldTypesProperty = DependencyProperty.Register(nameof(AdditionalFieldTypes), typeof(System.Collections.Generic.IEnumerable<EntityAdditionalFieldType>), typeof(SingleSelectAdditionalFieldControl), new PropertyMetadata(default(System.Collections.Generic.IEnumerable<EntityAdditionalFieldType>)));

    /// <summary>
    /// Two-way by default and pushed to the source on every change, so a plain binding writes the
    /// chosen identifier back.
    /// </summary>
    public static readonly DependencyProperty SelectedValueProperty = DependencyProperty.Register(
        nameof(SelectedValue),
        typeof(string),
        typeof(SingleSelectAdditionalFieldControl),
        new FrameworkPropertyMetadata(
            null,
            FrameworkPropertyMetadataOptions.BindsTwoWayByDefault,
            SelectedValueChanged)
        {
            BindsTwoWayByDefault = true,
            DefaultUpdateSourceTrigger = System.Windows.Data.UpdateSourceTrigger.PropertyChanged
        });

    /// <summary>
    /// Internal item form of the selection; its callback pushes the identifier and entity out to
    /// the public properties.
    /// </summary>
    internal static readonly DependencyProperty SelectedItemProperty = DependencyProperty.Register(
        nameof(SelectedItem),
        typeof(ComboBoxViewModel<Services.Model.IEntityAdditionalField>),
        typeof(SingleSelectAdditionalFieldControl),
        new PropertyMetadata(null, SelectedItemChanged));

    public static readonly DependencyProperty ButtonContentProperty = DependencyProperty.Register(nameof(ButtonContent), typeof(object), typeof(SingleSelectAdditionalFieldControl), new PropertyMetadata(null));

    public static readonly DependencyProperty TypeCodeProperty = DependencyProperty.Register(nameof(TypeCode), typeof(TypeCode?), typeof(SingleSelectAdditionalFieldControl), new PropertyMetadata(null));

    /// <summary>
    /// Two-way entity form of the selection; a value from outside is matched to a list item by
    /// Identifier, not by reference.
    /// </summary>
    public static readonly DependencyProperty SelectedFieldEntityProperty = DependencyProperty.Register(
        nameof(SelectedFieldEntity),
        typeof(Services.Model.IEntityAdditionalField),
        typeof(SingleSelectAdditionalFieldControl),
        new FrameworkPropertyMetadata(
            null,
            FrameworkPropertyMetadataOptions.BindsTwoWayByDefault,
            SelectedFieldEntityChanged)
        {
            BindsTwoWayByDefault = true,
            DefaultUpdateSourceTrigger = System.Windows.Data.UpdateSourceTrigger.PropertyChanged
        });

    /// <summary>
    /// Set while another callback writes SelectedFieldEntity, so SelectedFieldEntityChanged returns
    /// early.
    /// </summary>
    private bool _fieldEntityChanged;

    /// <summary>
    /// Set while SelectedItemChanged writes SelectedValue, so SelectedValueChanged returns early.
    /// </summary>
    private bool _itemChanged;

    /// <summary>
    /// Set while SelectedValueChanged writes SelectedItem, so SelectedItemChanged does not write
    /// SelectedValue back.
    /// </summary>
    private bool _valueChanged;

    /// <summary>
    /// Entity received before AvailableAttributes had items; NoValue once resolved.
    /// </summary>
    private May<Services.Model.IEntityAdditionalField> _cachedSets;

    /// <summary>
    /// Identifier received before AvailableAttributes had items; NoValue once resolved.
    /// </summary>
    private May<string> _cachedIdentitySets;

    public SingleSelectAdditionalFieldControl()
    {
        InitializeComponent();
        // Subscribing again on every view model change keeps the cache replay tied to the current
        // view model's list.
        ViewModelChanged += SingleSelectAdditionalFieldControl_ViewModelChanged;

        if (ViewModel is SingleSelectAdditionalFieldViewModel viewModel)
        {
            viewModel.AvailableAttributes.CollectionChanged += AvailableAttributes_CollectionChanged;
        }
    }

    /// <summary>
    /// Catel's ViewToViewModel mapping keeps this property and the view model property of the same
    /// name in sync in both directions.
    /// </summary>
    [ViewToViewModel(MappingType = ViewToViewModelMappingType.TwoWay)]
    public bool? IsMultilingual
    {
        get => (bool?)GetValue(IsMultilingualProperty);
        set => SetValue(IsMultilingualProperty, value);
    }

    [ViewToViewModel(MappingType = ViewToViewModelMappingType.TwoWay)]
    public bool? IsMultiValue
    {
        get => (bool?)GetValue(IsMultiValueProperty);
        set => SetValue(IsMultiValueProperty, value);
    }

    [ViewToViewModel(MappingType = ViewToViewModelMappingType.TwoWay)]
    public bool? IsMultiLine
    {
        get => (bool?)GetValue(IsMultiLineProperty);
        set => SetValue(IsMultiLineProperty, value);
    }

    [ViewToViewModel(MappingType = ViewToViewModelMappingType.TwoWay)]
    public bool WithEmpty
    {
        get => (bool)GetValue(WithEmptyProperty);
        set => SetValue(WithEmptyProperty, value);
    }

    [ViewToViewModel(MappingType = ViewToViewModelMappingType.TwoWay)]
    public EntityType FieldType
    {
        get => (EntityType)GetValue(FieldTypeProperty);
        set => SetValue(FieldTypeProperty, value);
    }

    [ViewToViewModel(MappingType = ViewToViewModelMappingType.TwoWay)]
    public TypeCode? TypeCode
    {
        get => (TypeCode?)GetValue(TypeCodeProperty);
        set => SetValue(TypeCodeProperty, value);
    }

    public System.Windows.Input.ICommand Command
    {
        get => (System.Windows.Input.ICommand)GetValue(CommandProperty);
        set => SetValue(CommandProperty, value);
    }

    [ViewToViewModel(MappingType = ViewToViewModelMappingType.TwoWay)]
    public System.Collections.Generic.IEnumerable<EntityAdditionalFieldType> AdditionalFieldTypes
    {
        get => (System.Collections.Generic.IEnumerable<EntityAdditionalFieldType>)GetValue(AdditionalFieldTypesProperty);
        set => SetValue(AdditionalFieldTypesProperty, value);
    }

    public string SelectedValue
    {
        get => (string)GetValue(SelectedValueProperty);
        set => SetValue(SelectedValueProperty, value);
    }

    internal ComboBoxViewModel<Services.Model.IEntityAdditionalField> SelectedItem
    {
        get => (ComboBoxViewModel<Services.Model.IEntityAdditionalField>)GetValue(SelectedItemProperty);
        set => SetValue(SelectedItemProperty, value);
    }

    public object ButtonContent
    {
        get => GetValue(ButtonContentProperty);
        set => SetValue(ButtonContentProperty, value);
    }

    public Services.Model.IEntityAdditionalField SelectedFieldEntity
    {
        get => (Services.Model.IEntityAdditionalField)GetValue(SelectedFieldEntityProperty);
        set => SetValue(SelectedFieldEntityProperty, value);
    }

    /// <summary>
    /// Example: "A" arrives while the list is empty and is cached; after items load, the replay
    /// picks the one item whose Identifier is "A" and sets SelectedItem and SelectedFieldEntity.
    /// SingleOrDefault throws if two items share the identifier.
    /// </summary>
    private static void SelectedValueChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
    {
        var control = (SingleSelectAdditionalFieldControl)d;
        if (control._itemChanged) { return; }
        control._valueChanged = true;
        control._fieldEntityChanged = true;
        try
        {
            var identifier = e.NewValue?.ToString();
            if (control.ViewModel is not SingleSelectAdditionalFieldViewModel viewModel || !viewModel.AvailableAttributes.Any())
            {
                // The identifier is cached as received; blank values are turned into null only
                // when resolved against a list.
                control._cachedIdentitySets = identifier;
            }
            else
            {
                if (string.IsNullOrWhiteSpace(identifier))
                {
                    // A blank identifier becomes null, so it matches an item whose Identifier is
                    // null, or else clears the selection.
                    identifier = null;
                }
                control._cachedIdentitySets = May<string>.NoValue;
                var entity = viewModel.AvailableAttributes.SingleOrDefault(x => x.GetValue()?.Identifier == identifier);
                // SetCurrentValue changes the value without replacing any binding on the property.
                control.SetCurrentValue(SelectedItemProperty, entity);
                control.SetCurrentValue(SelectedFieldEntityProperty, entity?.GetValue());
            }
        }
        finally
        {
            // Runs even if the lookup throws, so the flags never stay set and block later changes.
            control._valueChanged = false;
            control._fieldEntityChanged = false;
        }
    }

    /// <summary>
    /// Single Changed
    /// </summary>
    /// <param name="d"></param>
    /// <param name="e"></param>
    private static void SelectedFieldEntityChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
    {
        var control = (SingleSelectAdditionalFieldControl)d;
        if (control._fieldEntityChanged) { return; }
        var fieldEntity = e.NewValue as Services.Model.IEntityAdditionalField;
        if (control.ViewModel is not SingleSelectAdditionalFieldViewModel viewModel || !viewModel.AvailableAttributes.Any())
        {
            control._cachedSets = new May<Services.Model.IEntityAdditionalField>(fieldEntity);
        }
        else
        {
            control._cachedSets = May<Services.Model.IEntityAdditionalField>.NoValue;
            // A null entity looks for an item with a null Identifier; if none matches, the
            // selection is cleared.
            var entity = viewModel.AvailableAttributes.SingleOrDefault(x => x.GetValue()?.Identifier == fieldEntity?.Identifier);
            control.SetCurrentValue(SelectedItemProperty, entity);
        }
    }

    /// <summary>
    /// A null item gives a null identifier and a null entity, which clears both public properties.
    /// </summary>
    private static void SelectedItemChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
    {
        var control = (SingleSelectAdditionalFieldControl)d;
        if (control._valueChanged) { return; }
        control._itemChanged = true;
        control._fieldEntityChanged = true;
        try
        {
            var attribute = (e.NewValue as ComboBoxViewModel<Services.Model.IEntityAdditionalField>)?.GetValue();
            // _itemChanged is set, so SelectedValueChanged skips this write instead of looking the
            // item up again.
            control.SetCurrentValue(SelectedValueProperty, attribute?.Identifier);
            control.SetCurrentValue(SelectedFieldEntityProperty, attribute);
        }
        finally
        {
            control._itemChanged = false;
            control._fieldEntityChanged = false;
        }
    }

    private void SingleSelectAdditionalFieldControl_ViewModelChanged(object sender, EventArgs e)
    {
        if (ViewModel is SingleSelectAdditionalFieldViewModel viewModel)
        {
            viewModel.AvailableAttributes.CollectionChanged += AvailableAttributes_CollectionChanged;
        }
    }

    /// <summary>
    /// Replays cached values once the list changes. WPF does not raise a change callback when the
    /// new value equals the current one, so in that case the callback is called directly with equal
    /// old and new values. If the list is still empty, the callback caches the value again.
    /// </summary>
    private void AvailableAttributes_CollectionChanged(object sender, NotifyCollectionChangedEventArgs e)
    {
        if (_cachedIdentitySets.HasValue)
        {
            var cachedValue = _cachedIdentitySets.ForceGetValue();
            if (SelectedValue == cachedValue)
            {
                SelectedValueChanged(this, new DependencyPropertyChangedEventArgs(SelectedValueProperty, cachedValue, cachedValue));
            }
            else
            {
                SetCurrentValue(SelectedValueProperty, cachedValue);
            }
        }
        if (_cachedSets.HasValue)
        {
            var cachedField = _cachedSets.ForceGetValue();
            // Compared with Equals, the same test that decides whether SetCurrentValue would raise
            // the change callback.
            if (Equals(SelectedFieldEntity, cachedField))
            {
                SelectedFieldEntityChanged(this, new DependencyPropertyChangedEventArgs(SelectedFieldEntityProperty, cachedField, cachedField));
            }
            else
            {
                SetCurrentValue(SelectedFieldEntityProperty, cachedField);
            }
        }
    }
}
