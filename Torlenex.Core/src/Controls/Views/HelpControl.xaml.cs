/*
 * Catel user control that exposes two string dependency properties, HelpToolTip and HelpUrl, both
 * defaulting to null and each mapped two-way to a view-model property. The static constructor
 * registers these mapped properties for change subscription before any instance exists, so Catel
 * can push their values to the view model.
 */
using System.Windows;
using Catel.MVVM.Views;
using Catel.Windows.Controls;

namespace Torlenex.Core.Controls.Views {
  public partial class HelpControl : UserControl {
    #region Constructors
    static HelpControl() {
      typeof(HelpControl).AutoDetectViewPropertiesToSubscribe();
    }

    public HelpControl() {
      InitializeComponent();
    }

    #endregion Constructors

    #region Fields
    public static readonly DependencyProperty HelpToolTipProperty =
        DependencyProperty.Register("HelpToolTip", typeof(string), typeof(HelpControl), new PropertyMetadata(null));

    public static readonly DependencyProperty HelpUrlProperty =
        DependencyProperty.Register("HelpUrl", typeof(string), typeof(HelpControl), new PropertyMetadata(null));
    #endregion Fields

    #region Properties
    /// <summary>
    /// The view-model side of this mapping is named Tooltip, not HelpToolTip. With TwoWayViewWins,
    /// the view's value wins when both sides hold one.
    /// </summary>
    [ViewToViewModel("Tooltip", MappingType = ViewToViewModelMappingType.TwoWayViewWins)]
    public string HelpToolTip {
      get { return (string)GetValue(HelpToolTipProperty); }
      set { SetValue(HelpToolTipProperty, value); }
    }

    /// <summary>
    /// This property maps to a view-model property of the same name, HelpUrl.
    /// </summary>
    [ViewToViewModel(nameof(HelpUrl), MappingType = ViewToViewModelMappingType.TwoWayViewWins)]
    public string HelpUrl {
      get { return (string)GetValue(HelpUrlProperty); }
      set { SetValue(HelpUrlProperty, value); }
    }
    #endregion Properties
  }
}
