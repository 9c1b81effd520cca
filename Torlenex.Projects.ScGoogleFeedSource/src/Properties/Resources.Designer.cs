// Plain designer class for Resources.resx.
namespace Torlenex.Projects.ScGoogleFeedSource.Properties
{
    internal class Resources
    {
        private static global::System.Resources.ResourceManager resourceMan;

        internal static global::System.Resources.ResourceManager ResourceManager
            => resourceMan ?? (resourceMan = new global::System.Resources.ResourceManager("Torlenex.Projects.ScGoogleFeedSource.Properties.Resources", typeof(Resources).Assembly));

        internal static global::System.Globalization.CultureInfo Culture { get; set; }
    }
}
