/*
 * Extends IMerkmal100000 with per-language IMerkmalSprache data and a Mehrfachauswahl flag for
 * version 1.2.0.0.
 */
namespace Torlenex.JTLWawi.Modell.V102000.ProductManager
{
    using Common;
    using Features;
    using V100000;

    [SuppliedVersion("1.2.0.0")]
    public interface IMerkmal102000 : IMerkmal100000, IMultiLanguage<IMerkmalSprache>
    {
        bool Mehrfachauswahl { get; set; }
    }
}
