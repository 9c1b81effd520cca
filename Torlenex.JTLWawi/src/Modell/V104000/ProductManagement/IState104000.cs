/*
 * Extends IState102020, inheriting its Sort, and adds an integer FFNCode for version 1.4.0.0.
 */
namespace Torlenex.JTLWawi.Modell.V104000.ProductManagement
{


    using Modell.ProductManagement;

    using V102020.ProductManagement;

    [SuppliedVersion("1.4.0.0")]
    public interface IState104000 : IState102020
    {
        int FFNCode { get; set; }
    }
}
