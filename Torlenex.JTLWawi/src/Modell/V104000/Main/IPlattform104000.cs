/*
 * Adds a read/write NPlattformTyp Typ to the base IPlattform interface.
 */
namespace Torlenex.JTLWawi.Modell.V104000.Main
{

    public interface IPlattform104000 : IPlattform
    {
        NPlattformTyp Typ { get; set; }
    }
}
