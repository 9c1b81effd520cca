/*
 * Immutable record of the current Wawi version together with the hard and soft version ranges it
 * is compared against; the constructor rejects any null argument.
 */
using Torlenex.Utils.Versioning;

namespace Torlenex.JTLWawi
{
    public struct CompatibilityWarning
    {
        /// <summary>
        /// Being a struct, a default instance skips this constructor and holds null in every
        /// property.
        /// </summary>
        public CompatibilityWarning(SemVersion current, VersionRange hardRange, VersionRange softRange)
        {
            if (current == null)
                throw new System.ArgumentNullException(nameof(current));
            if (hardRange == null)
                throw new System.ArgumentNullException(nameof(hardRange));
            if (softRange == null)
                throw new System.ArgumentNullException(nameof(softRange));
            CurrentWawiVersion = current;
            HardVersionRange = hardRange;
            SoftVersionRange = softRange;
        }

        public SemVersion CurrentWawiVersion { get; }

        public VersionRange HardVersionRange { get; }

        public VersionRange SoftVersionRange { get; }
    }
}
