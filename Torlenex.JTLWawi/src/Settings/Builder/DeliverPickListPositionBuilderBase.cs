/*
 * Abstract position builder whose best-before, lot and serial number calls ignore their values and
 * return this until a subclass overrides them.
 */
using Catel;
using System;

namespace Torlenex.JTLWawi.Settings.Builder
{
    public abstract class DeliverPickListPositionBuilderBase : IDeliverPickListPositionBuilder
    {
        public virtual IDeliverPickListPositionBuilder WithBestBeforeDate(DateTime dateTime, decimal quantity)
        {
            return this;
        }

        public virtual IDeliverPickListPositionBuilder WithLot(string lot, decimal quantity)
        {
            return this;
        }

        public virtual IDeliverPickListPositionBuilder WithSerialNumber(string serialNumber)
        {
            return this;
        }
    }
}
