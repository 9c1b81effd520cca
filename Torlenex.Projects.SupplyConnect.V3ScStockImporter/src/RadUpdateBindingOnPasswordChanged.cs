/*
 * Keeps a RadPasswordBox's Password and a bindable Password dependency property in step. Typing in
 * the box copies the text into the property, and setting the property pushes the value back into
 * the box. The box-to-property path is hooked only while the control is loaded. The inequality
 * check on the reverse path stops the two updates from feeding each other.
 */
using Catel.Windows.Interactivity;
using System.Windows;
using Telerik.Windows.Controls;

namespace Torlenex.Projects.SupplyConnect.V3ScStockImporter
{
    public class RadUpdateBindingOnPasswordChanged : BehaviorBase<RadPasswordBox>
    {
        /// <summary>
        /// BindsTwoWayByDefault lets a plain XAML binding write back without an explicit two-way
        /// mode.
        /// </summary>
        public static readonly DependencyProperty PasswordProperty =
            DependencyProperty.Register(nameof(Password), typeof(string), typeof(RadUpdateBindingOnPasswordChanged), new FrameworkPropertyMetadata(null, FrameworkPropertyMetadataOptions.BindsTwoWayByDefault, (sender, e) => ((RadUpdateBindingOnPasswordChanged)sender).OnPasswordChanged(e)));

        public string Password
        {
            get => (string)GetValue(PasswordProperty);
            set => SetValue(PasswordProperty, value);
        }

        void OnPasswordChanged(DependencyPropertyChangedEventArgs e)
        {
            // Before the behavior is attached there is no box yet, so the bound value just stays
            // in the property.
            if (AssociatedObject is not null)
                if (AssociatedObject.Password != Password)
                    AssociatedObject.Password = Password;
        }

        protected override void OnAssociatedObjectLoaded()
        {
            AssociatedObject.PasswordChanged += OnPasswordChanged;
        }

        protected override void OnAssociatedObjectUnloaded()
        {
            AssociatedObject.PasswordChanged -= OnPasswordChanged;
        }

        private void OnPasswordChanged(object sender, RoutedEventArgs e)
        {
            // While the behavior is disabled, typing in the box no longer reaches the bound
            // Password.
            if (!IsEnabled)
                return;

            Password = AssociatedObject.Password;
        }
    }
}
