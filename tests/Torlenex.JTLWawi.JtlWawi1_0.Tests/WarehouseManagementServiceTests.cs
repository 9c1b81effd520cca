using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using Catel.IoC;
using Torlenex.JTLWawi.Services;
using Torlenex.JTLWawi.JtlWawi1_0.Entities;
using Xunit;

namespace Torlenex.JTLWawi.JtlWawi1_0.Tests
{
    public partial class ServiceTests
    {
        [Fact]
        public async Task Removing_a_pick_list_if_empty_keeps_a_list_that_still_has_positions()
        {
            var context = NewContext<StoreContext>();
            var pickLists = new InMemorySet<PickList>(context, new PickList { PicklisteId = 1 }, new PickList { PicklisteId = 2 });
            context.PickLists = pickLists;
            context.PickListPositions = new InMemorySet<PickListPosition>(new PickListPosition { PicklistePosId = 10, PicklisteId = 1 });
            // The warehouse service takes the host's login manager when it is built; no user signs in here.
            ServiceLocator.Default.RegisterInstance<ILoginManager>(new LoginManager(null, null, null));
            var service = NewService<IWareHouseManagementService>("WarehouseManagementService", context);
            var remove = service.GetType().GetMethod("RemovePickListIfEmpty");

            await (Task)remove.Invoke(service, new object[] { 1, CancellationToken.None });
            await (Task)remove.Invoke(service, new object[] { 2, CancellationToken.None });

            // List 1 still holds a position and stays; list 2 is empty and goes.
            Assert.Equal(new[] { 1 }, pickLists.Select(x => x.PicklisteId));
        }
    }
}
