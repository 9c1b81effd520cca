/*
 * Checks where new free positions of an order land by sort value, using SortAfter and SortBefore
 * on another position's reference, and SortFirst. Each test adds positions out of their final
 * sequence. It then orders OrderPositionsWithReference by Reference.Sort and joins the names, so
 * the expected string spells the required order.
 */
using System.Linq;
using System.Threading.Tasks;
using Torlenex.JTLWawi.JtlWawi1_0.Storage;
using Xunit;

namespace Torlenex.JTLWawi.JtlWawi1_0.Tests
{
    public partial class ServiceTests
    {
        [Fact]
        public async Task A_position_sorted_after_or_before_another_lands_directly_below_or_above_it()
        {
            var order = NewOrder(NewContext<JtlWawiDbContext>());
            var first = await order.AddPositionAsync(x => x.AsFreePosition().WithPositionName("A").WithSalesPrice(10m, 19m));
            var last = await order.AddPositionAsync(x => x.AsFreePosition().WithPositionName("D").WithSalesPrice(10m, 19m));

            // B is added after D exists, so it has to fit between A and D. C is then added and has
            // to fit between B and D.
            await order.AddPositionAsync(x => x.AsFreePosition().WithPositionName("B").WithSalesPrice(10m, 19m).SortAfter(first.Reference));
            await order.AddPositionAsync(x => x.AsFreePosition().WithPositionName("C").WithSalesPrice(10m, 19m).SortBefore(last.Reference));

            // Positions are saved in ascending sort.
            Assert.Equal("ABCD", string.Concat(order.OrderPositionsWithReference.OrderBy(x => x.Reference.Sort).Select(x => x.PositionItem.Bezeichnung)));
        }

        [Fact]
        public async Task The_first_position_sorted_first_lands_above_the_others()
        {
            var order = NewOrder(NewContext<JtlWawiDbContext>());
            await order.AddPositionAsync(x => x.AsFreePosition().WithPositionName("B").WithSalesPrice(10m, 19m));

            // A is added after B, so only SortFirst can place it ahead to give "AB".
            await order.AddPositionAsync(x => x.AsFreePosition().WithPositionName("A").WithSalesPrice(10m, 19m).SortFirst());

            Assert.Equal("AB", string.Concat(order.OrderPositionsWithReference.OrderBy(x => x.Reference.Sort).Select(x => x.PositionItem.Bezeichnung)));
        }
    }
}
