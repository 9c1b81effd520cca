/*
 * Settings for image updates, set only through the constructor: an optional minimum image size and
 * whether to recalculate sizes, off by default.
 */
namespace Torlenex.JTLWawi
{
    public class ImageUpdateConfig
    {
        public ImageUpdateConfig(double? minImageSize, bool recalculateImageSize = false)
        {
            MinImageSize = minImageSize;
            RecalculateImageSize = recalculateImageSize;
        }

        public bool RecalculateImageSize { get; private set; }
        public double? MinImageSize { get; private set; }
    }
}
