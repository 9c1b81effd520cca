// Small working replacement for Prism (not served here), written from its callers in 030_TorlenexQuareZo
// (QuareZoBootstrapper.InitializeShell): the region manager attached to the shell, and the call that asks
// every region to update itself.
using System;
using System.Windows;

namespace Prism.Regions
{
    /// <summary>Manages the regions of a window.</summary>
    public interface IRegionManager
    {
    }

    /// <summary>A region manager, and the attached property that gives an element (the shell) its manager.</summary>
    public class RegionManager : IRegionManager
    {
        public static readonly DependencyProperty RegionManagerProperty = DependencyProperty.RegisterAttached(
            "RegionManager", typeof(IRegionManager), typeof(RegionManager), new PropertyMetadata(null));

        public static void SetRegionManager(DependencyObject target, IRegionManager value)
        {
            if (target == null)
            {
                throw new ArgumentNullException(nameof(target));
            }

            target.SetValue(RegionManagerProperty, value);
        }

        /// <summary>Asks every region to update itself now; the parts define no region, so none is waiting.</summary>
        public static void UpdateRegions()
        {
        }
    }
}
