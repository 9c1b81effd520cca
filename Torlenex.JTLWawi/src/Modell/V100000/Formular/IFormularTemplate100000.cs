using Torlenex.JTLWawi.Features;
using Torlenex.JTLWawi.Modell.Formular;

namespace Torlenex.JTLWawi.Modell.V100000.Formular
{
    /// <summary>
    /// 1.0.0.0
    /// </summary>
    public interface IFormularTemplate100000 : IFormularTemplate
    {
        /// <summary>
        /// Name der Mahnstufe
        /// </summary>
        string MahnstufenName { get; set; }
    }
}
