// Returned by the table function wrapper of JtlWawiDbContext. No caller reads a column of the function's result, so none is declared here.
namespace Torlenex.JTLWawi.JtlWawi1_0.Entities
{
    public partial class Preisliste_IfStaffelPreiseReturnModel
    {
    }
}
