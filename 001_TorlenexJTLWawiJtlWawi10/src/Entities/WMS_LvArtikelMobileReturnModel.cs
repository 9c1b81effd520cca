// Written from its caller (the table function wrapper of JtlWawiDbContext that returns it): the first commit lacks
// this class. No caller reads a column of the function's result, so none is declared here.
namespace Torlenex.JTLWawi.JtlWawi1_0.Entities
{
    public partial class WMS_LvArtikelMobileReturnModel
    {
    }
}
