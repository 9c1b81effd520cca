/*
 * Extends IAdresse10000 with UstId, an NCustomerAddressType, and CreateInvoiceAddress, which
 * returns an IRechnungsAdresse.
 */
namespace Torlenex.JTLWawi.Modell.V104000.CustomerManagement
{
    using Modell.CustomerManagement;
    using Common;
    using V100000;

    public interface IAdresse104000 : IAdresse10000
    {
        string UstId { get; set; }
        NCustomerAddressType Typ { get; set; }

        IRechnungsAdresse CreateInvoiceAddress();
    }
}
