/*
 * Adds an integer Sort value to the base IState interface for version 1.2.2.0.
 */
namespace Torlenex.JTLWawi.Modell.V102020.ProductManagement
{


    using Modell.ProductManagement;

    [SuppliedVersion("1.2.2.0")]
    public interface IState102020 : IState
    {
        int Sort { get; set; }
    }
}
