/*
 * Top of the delivery builder chain. It sets pick-list-wide values such as the delivery slip
 * number, user, comment and NPackageMode. It adds packages through callbacks that receive an
 * IDeliverPackageBuilder.
 */
namespace Torlenex.JTLWawi.Settings.Builder
{
    using System;

    using Catel;

    public interface IDeliverPickListBuilder : IFluent
    {
        #region Methods

        IDeliverPickListBuilder AddPackage(Action<IDeliverPackageBuilder> deliverPackageBuilder);
        IDeliverPickListBuilder WithDeliverySlipNumber(string deliverySlipNumber);
        IDeliverPickListBuilder WithUser(int userId);
        IDeliverPickListBuilder WithComment(string comment);
        IDeliverPickListBuilder PackageMode(NPackageMode mode);
        /// <summary>
        /// Typed as object, so the compiler does not check what kind of configuration is passed.
        /// </summary>
        IDeliverPickListBuilder UseDeliverySlipNumberConfiguration(object numberConfiguration);
       #endregion
    }
}
