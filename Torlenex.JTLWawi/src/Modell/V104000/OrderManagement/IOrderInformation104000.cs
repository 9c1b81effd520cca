
/*
 * Adds a non-nullable decimal WertNetto to the base IOrderInformation interface.
 */
namespace Torlenex.JTLWawi.Modell.V104000.OrderManagement
{
    public interface IOrderInformation104000 : Modell.OrderManagement.IOrderInformation
    {
        decimal WertNetto { get; set; }
    }
}
