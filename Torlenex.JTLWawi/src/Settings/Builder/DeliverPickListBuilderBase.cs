/*
 * Abstract pick list builder whose every method ignores its arguments and returns this, leaving
 * real behavior to overriding subclasses.
 */
using Catel;
using System;

namespace Torlenex.JTLWawi.Settings.Builder
{
    public abstract class DeliverPickListBuilderBase : IDeliverPickListBuilder
    {
        public virtual IDeliverPickListBuilder PackageMode(NPackageMode mode)
        {
            return this;
        }

        public virtual IDeliverPickListBuilder UseDeliverySlipNumberConfiguration(object numberConfiguration)
        {
            return this;
        }

        public virtual IDeliverPickListBuilder WithComment(string comment)
        {
            return this;
        }

        public virtual IDeliverPickListBuilder WithDeliverySlipNumber(string deliverySlipNumber)
        {
            return this;
        }

        public virtual IDeliverPickListBuilder WithUser(int userId)
        {
            return this;
        }

        /// <summary>
        /// The package callback is not invoked in the base, so packages are only added by an
        /// override.
        /// </summary>
        public virtual IDeliverPickListBuilder AddPackage(Action<IDeliverPackageBuilder> deliverPackageBuilder)
        {
            return this;
        }
    }
}
