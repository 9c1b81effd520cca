using Catel;
using Catel.MVVM;
using System.Windows;
using System.Windows.Controls;


namespace Torlenex.Core.TriggerManagement
{
    /// <summary>
    /// TriggerControl
    /// </summary>
    public class TriggerControl : Catel.Windows.Controls.UserControl
    {
        /// <summary>
        /// Guards against re-entry: while it is true, IsEnabled changes are not copied back into
        /// InternIsEnabled.
        /// </summary>
        private bool _isChanging = false;

        /// <summary>
        /// Gets or sets the internal is enabled.
        /// </summary>
        /// <value>
        ///   <c>true</c> if [intern is enabled]; otherwise, <c>false</c>.
        /// </value>
        protected bool InternIsEnabled
        {
            // Reads the dependency property, so the value can be set by a two-way binding as well
            // as by this class.
            get { return (bool)GetValue(InternIsEnabledProperty); }
            set { SetValue(InternIsEnabledProperty, value); }
        }

        /// <summary>
        /// Identifies the <see cref="InternIsEnabled"/> dependency property.
        /// </summary>
        public static readonly DependencyProperty InternIsEnabledProperty = DependencyProperty.Register(
            nameof(InternIsEnabled),
            typeof(bool),
            typeof(TriggerControl),
            new FrameworkPropertyMetadata(false, FrameworkPropertyMetadataOptions.BindsTwoWayByDefault | FrameworkPropertyMetadataOptions.Journal, (sender, e) => ((TriggerControl)sender).OnIsInternIsEnabled()));


        /// <summary>
        /// Initializes a new instance of the <see cref="TriggerControl"/> class.
        /// </summary>
        public TriggerControl()
        {
            // Fixed size bounds: the control is at least 300 wide and at most 140 high, stretching
            // within them.
            MinWidth = 300d;
            MaxHeight = 140d;
            VerticalAlignment = VerticalAlignment.Stretch;
            HorizontalAlignment = HorizontalAlignment.Stretch;
            // Keeps InternIsEnabled in step with IsEnabled whenever the enabled state changes.
            IsEnabledChanged += TriggerControl_IsEnabledChanged;
            // The view model stays alive across unload, so it survives the control being removed
            // and re-added.
            CloseViewModelOnUnloaded = false;

        }

        private void TriggerControl_IsEnabledChanged(object sender, DependencyPropertyChangedEventArgs e)
        {
            // Copies only when the values differ, which stops a two-way binding from writing back
            // the same value again.
            if (!_isChanging && InternIsEnabled != IsEnabled)
            {
                InternIsEnabled = IsEnabled;
            }
        }
        /// <summary>
        /// Property-changed callback for InternIsEnabled; the flag is set and cleared with nothing
        /// in between.
        /// </summary>
        private void OnIsInternIsEnabled()
        {
            _isChanging = true;
            _isChanging = false;
        }
    }
}
