using Torlenex.JTLWawi.JtlWawi1_0.Ef;

namespace Torlenex.JTLWawi.JtlWawi1_0.Entities
{
    /// <summary>
    /// Channel id and code are non-null; Name may be null.
    /// </summary>
    public class SCX_ChannelView : EfBaseEntity
    {
        public int ChannelId { get; set; } // ChannelId (not null)
        public string Channel { get; set; } // Channel (not null)
        public string Name { get; set; }
    }
}
