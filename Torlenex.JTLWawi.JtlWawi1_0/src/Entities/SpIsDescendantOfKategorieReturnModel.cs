/*
 * Row shape with one nullable integer, Column1, returned by a database call.
 */
namespace Torlenex.JTLWawi.JtlWawi1_0.Entities
{
    using Torlenex.JTLWawi.JtlWawi1_0.Ef;

    public partial class SpIsDescendantOfKategorieReturnModel
    {
        public int? Column1 { get; set; }
    }

}
