/*
 * Adds tracking details to a single delivery position inside the callback of
 * IDeliverPackageBuilder.AddPosition; best-before dates and lots each carry a quantity, serial
 * numbers do not.
 */
namespace Torlenex.JTLWawi.Settings.Builder
{
    using System;

    using Catel;

    public interface IDeliverPickListPositionBuilder : IFluent
    {
        #region Methods

        IDeliverPickListPositionBuilder WithBestBeforeDate(DateTime dateTime, decimal quantity);
        IDeliverPickListPositionBuilder WithLot(string lot, decimal quantity);
        IDeliverPickListPositionBuilder WithSerialNumber(string serialNumber);
        #endregion
    }
}
