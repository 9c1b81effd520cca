/*
 * Row shape with one string, Column1, returned by a database call.
 */
namespace Torlenex.JTLWawi.JtlWawi1_0.Entities
{
    using Torlenex.JTLWawi.JtlWawi1_0.Ef;

    public partial class SpGetNextBestellNrReturnModel
    {
        public string Column1 { get; set; }
    }

}
