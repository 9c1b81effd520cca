/*
 * Gives every package builder operation a do-nothing body that returns the same instance. A
 * derived builder overrides only the steps it supports, and calls to the rest are silently dropped
 * while a fluent chain keeps going. Being abstract, it is only used through subclasses.
 */
using Catel;
using System;

namespace Torlenex.JTLWawi.Settings.Builder
{
    public abstract class DeliverPackageBuilderBase : IDeliverPackageBuilder
    {
        /// <summary>
        /// The callback is never invoked here, so position details are only built when a subclass
        /// override runs it.
        /// </summary>
        public virtual IDeliverPackageBuilder AddPosition(int productId, Action<IDeliverPickListPositionBuilder> pickListPositionBuilderAction)
        {
            return this;
        }

        public virtual IDeliverPackageBuilder AddPosition(int productId, decimal totalQuantity)
        {
            return this;
        }

        /// <summary>
        /// orderPosBomId is optional and defaults to null; like all other arguments, it is ignored
        /// by the base.
        /// </summary>
        public virtual IDeliverPackageBuilder AddPosition(int productId, int orderPosId, decimal totalQuantity, int? orderPosBomId = null)
        {
            return this;
        }

        public virtual IDeliverPackageBuilder SetComment(string comment)
        {
            return this;
        }

        public virtual IDeliverPackageBuilder SetIdentCode(string identCode)
        {
            return this;
        }

        public virtual IDeliverPackageBuilder SetPackTime(TimeSpan time)
        {
            return this;
        }

        public virtual IDeliverPackageBuilder SetReference(string reference)
        {
            return this;
        }

        public virtual IDeliverPackageBuilder SetShipmentId(string shipmentId)
        {
            return this;
        }

        public virtual IDeliverPackageBuilder SetShipmentMethod(int shipmentMethodId)
        {
            return this;
        }

        public virtual IDeliverPackageBuilder SetShipped()
        {
            return this;
        }

        public virtual IDeliverPackageBuilder SetWeight(decimal weight)
        {
            return this;
        }
    }
}
