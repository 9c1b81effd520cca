/*
 * Extends IZahlung102000 with a Zuweisungsinfo text and an optional integer Zuweisungswertung. The
 * region only folds the using directives.
 */
#region

using Torlenex.JTLWawi.Modell.CashTuning;
using Torlenex.JTLWawi.Modell.V100000;
using Torlenex.JTLWawi.Modell.V101000;
using Torlenex.JTLWawi.Modell.V102000.CashTuning;

#endregion

namespace Torlenex.JTLWawi.Modell.V103000.CashTuning
{
    public interface IZahlung103000 : IZahlung102000
    {
        string Zuweisungsinfo { get; set; }

        int? Zuweisungswertung { get; set; }
    }
}
