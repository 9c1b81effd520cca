using Torlenex.JTLWawi.Features;
using Torlenex.JTLWawi.Modell.V100000;

namespace Torlenex.JTLWawi.Modell.V104000.Purchase
{
    /// <summary>
    /// LieferantenBestellung
    /// </summary>
    [SuppliedVersion("1.4.0.0")]
    public interface ILieferantenBestellung104000 : ILieferantenBestellung100000, ILanguageEntity
    {
        /// <summary>
        /// WMS direktbestellung?
        /// </summary>
        bool AngelegtDurchWms { get; set; }
    }
}
