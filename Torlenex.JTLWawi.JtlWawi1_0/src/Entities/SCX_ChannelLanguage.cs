/*
 * Entity for one language of a channel. Its key comments mark ChannelId and Iso together as the
 * primary key, so each ISO code appears at most once per channel.
 */
using System.CodeDom.Compiler;
using Torlenex.JTLWawi.JtlWawi1_0.Ef;

namespace Torlenex.JTLWawi.JtlWawi1_0.Entities
{
    // xplugin_torlenex_scx_jfl8mq_scx_channellanguage
    public class SCX_ChannelLanguage : EfBaseEntity
    {
        public int ChannelId { get; set; } // ChannelId (Primary key)
        public string Iso { get; set; } // Iso (Primary key)
        public byte Sort { get; set; } // Sort

        public virtual SCX_Channel SCX_Channel { get; set; } // FK_SCX_ChannelLanguage_SCX_Channel
    }
}
