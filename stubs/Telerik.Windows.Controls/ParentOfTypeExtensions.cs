// Small working replacement for the Telerik WPF controls, written from the callers (063 JobOverviewView):
// the nearest ancestor of a type in the visual tree (logical tree where there is no visual parent).
using System.Windows;
using System.Windows.Media;

namespace Telerik.Windows.Controls
{
    public static class ParentOfTypeExtensions
    {
        public static T ParentOfType<T>(this DependencyObject element)
            where T : DependencyObject
        {
            var current = element == null ? null : GetParent(element);
            while (current != null)
            {
                if (current is T found)
                {
                    return found;
                }

                current = GetParent(current);
            }

            return null;
        }

        private static DependencyObject GetParent(DependencyObject element)
        {
            var parent = element is Visual ? VisualTreeHelper.GetParent(element) : null;
            return parent ?? LogicalTreeHelper.GetParent(element);
        }
    }
}
