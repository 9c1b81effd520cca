/*
 * Configures one package of a delivery: its positions and its shipping details, with each call
 * returning the same builder so calls chain. The builder is reached through the Action callback of
 * IDeliverPickListBuilder.AddPackage. The first AddPosition overload nests a further callback that
 * adds best-before, lot or serial details to that position.
 */
namespace Torlenex.JTLWawi.Settings.Builder
{
    using System;

    using Catel;

    public interface IDeliverPackageBuilder : IFluent
    {
        #region Methods

        IDeliverPackageBuilder AddPosition(int productId, Action<IDeliverPickListPositionBuilder> pickListPositionBuilderAction );
        IDeliverPackageBuilder AddPosition(int productId, int orderPosId, decimal totalQuantity, int? orderPosBomId = null);
        IDeliverPackageBuilder AddPosition(int productId, decimal totalQuantity);

        IDeliverPackageBuilder SetShipmentMethod(int shipmentMethodId);
        IDeliverPackageBuilder SetPackTime(TimeSpan time);
        IDeliverPackageBuilder SetIdentCode(string identCode);
        IDeliverPackageBuilder SetShipmentId(string shipmentId);
        IDeliverPackageBuilder SetReference(string reference);
        IDeliverPackageBuilder SetComment(string comment);
        IDeliverPackageBuilder SetWeight(decimal weight);
        IDeliverPackageBuilder SetShipped();
        #endregion
    }
}
