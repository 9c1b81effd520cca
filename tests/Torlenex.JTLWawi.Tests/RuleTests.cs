/*
 * Checks two builders. The warehouse order release builder refuses to build until an action is
 * chosen and sets only the flags that were called. The BOM helper turns a callback that adds a
 * product by its number into article-position settings.
 */
using System;
using System.Threading;
using System.Threading.Tasks;
using Torlenex.JTLWawi.Domain;
using Torlenex.JTLWawi.Modell;
using Torlenex.JTLWawi.Settings;
using Torlenex.JTLWawi.Settings.Builder;
using Torlenex.Utils.Value;
using Xunit;

namespace Torlenex.JTLWawi.Tests
{
    public class RuleTests
    {
        [Fact]
        public async Task Warehouse_release_builder_needs_an_action_and_copies_only_chosen_flags()
        {
            // Calling Create with no flag chosen fails when BuildAsync runs.
            await Assert.ThrowsAsync<InvalidOperationException>(() => WarehouseOrderReleaseSettingsBuilder.Create().BuildAsync());

            var settings = WarehouseOrderReleaseSettingsBuilder.Create().PartialDeliveryAllowed(false).PrePickingEnabled().Build();
            Assert.False(settings.PartialDeliveryAllowed);
            Assert.True(settings.PrePickingEnabled);
            // DeliveryLocked was never called, so it stays null instead of becoming false, while
            // the explicit false for partial delivery is kept.
            Assert.Null(settings.DeliveryLocked);
        }

        /// <summary>
        /// Overrides only AddPositionAsync, keeping the settings the base class built from the
        /// callback and returning the helper itself.
        /// </summary>
        private class BomHelper : OrderBomHelperBase
        {
            public IOrderManagementPositionSettings Added;
            public override IPositionReference Reference => null;

            protected override Task<IOrderBomHelper> AddPositionAsync(IOrderManagementPositionSettings builderSettings, CancellationToken cancellationToken = default(CancellationToken))
            {
                Added = builderSettings;
                return Task.FromResult<IOrderBomHelper>(this);
            }
        }

        [Fact]
        public async Task Bom_position_is_built_as_article_position_by_product_number()
        {
            var helper = new BomHelper();
            await helper.AddPositionAsync(x => x.AsProductPosition("4001").WithQuantity(2m).SortFirst());

            Assert.Equal(NPosType.ArticlePosition, helper.Added.PositionType.ForceGetValue());
            Assert.Equal("4001", helper.Added.ProductNumber.ForceGetValue());
            // The position was given by product number, so no product id may be set.
            Assert.False(helper.Added.ProductId.HasValue);
            Assert.Equal(2m, helper.Added.Quantity.ForceGetValue());
            Assert.Equal(SortPosition.First, helper.Added.Sort);
        }
    }
}
