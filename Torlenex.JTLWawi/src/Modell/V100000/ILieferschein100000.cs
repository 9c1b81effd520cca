using Catel.Data;
using Torlenex.JTLWawi.Modell;

namespace Torlenex.JTLWawi.Modell.V100000
{
    /// <summary>
    /// 1.0.0.0
    /// </summary>
    public interface ILieferschein100000 : ILieferschein
    {
        /// <summary>
        /// Session Id
        /// </summary>
        int? SessionId { get; set; }

        /// <summary>
        /// Session
        /// </summary>
        ISessionId Session { get; }
    }
}
