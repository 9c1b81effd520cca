// Small working replacement for Catel.MVVM, written from the callers: tells whether code runs inside
// a XAML designer.
using System.ComponentModel;
using System.Windows;

namespace Catel
{
    public static class CatelEnvironment
    {
        public static bool IsInDesignMode => DesignerProperties.GetIsInDesignMode(new DependencyObject());
    }
}
