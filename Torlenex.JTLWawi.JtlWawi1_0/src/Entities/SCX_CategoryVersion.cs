/*
 * Entity tracking a category tree version string for each channel, with a VersionChanged flag.
 */
using Torlenex.JTLWawi.JtlWawi1_0.Ef;

namespace Torlenex.JTLWawi.JtlWawi1_0.Entities
{
    //xplugin_torlenex_scx_jfl8mq_scx_categoryversion
    public class SCX_CategoryVersion: EfBaseEntity
    {
        public int CategoryVersionId { get; set; } // (primary key)

        /// <summary>
        /// Channel here is a string, not the int ChannelId used by the other channel entities.
        /// </summary>
        public string Channel { get; set; } // Channel

        public string CategoryTreeVersion { get; set; } // CategoryTreeVersion

        public bool VersionChanged { get; set; } // VersionChanged

        public SCX_CategoryVersion()
        {
            // New instances start with VersionChanged false.
            VersionChanged = false;
        }
    }
}
