// Used by ProductService.ImagesAndAttributes image keys, CategoryService texts.
// The numbers are the platform ids that the int form of the same image key code in ProductService.BulkPricesAndHelpers uses;
// Webshop is the fallback platform 1 and Shop the platform 2 that needs a shop id, as CategoryService reads them.
namespace Torlenex.JTLWawi.JtlWawi1_0.Entities
{
    public enum NPlattform
    {
        Alle = 1,
        Webshop = 1,
        Shops = 2,
        Shop = 2,
        Fuellmengen = 30,
        JTLShop = 50,
        Amazon = 10001,
        eBay = 10002
    }
}
