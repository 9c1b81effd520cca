
/*
 * Adds an integer Buchungstyp to the base ICashTuningSales interface.
 */
namespace Torlenex.JTLWawi.Modell.V102010.CashTuning
{

    public interface ICashTuningSales102010 : Modell.CashTuning.ICashTuningSales
    {
        int Buchungstyp { get; set; }
    }
}
