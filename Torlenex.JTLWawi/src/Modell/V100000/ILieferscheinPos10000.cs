using Catel.Data;

namespace Torlenex.JTLWawi.Modell.V100000
{
    /// <summary>
    /// 1.0.0.0
    /// </summary>
    public interface ILieferscheinPos10000 : ILieferscheinPos
    {
        /// <summary>
        /// Hinweis zum Lieferschein
        /// </summary>
        string Hinweis { get; set; }

    }
}
