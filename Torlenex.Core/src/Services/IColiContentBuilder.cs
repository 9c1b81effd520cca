/*
 * Declares a fluent builder for one package content entry. Each setter returns the builder, so the
 * position, lot, serial and best-before date can be chained.
 */
using System;
using Catel;

namespace Torlenex.Core.Services
{
    public interface IColiContentBuilder : IFluent
    {
        IColiContentBuilder SetOrderPositionNumber(int positionNumber);
        IColiContentBuilder SetLotNumber(string lotNumberofItem);
        IColiContentBuilder SetSerialNumber(string serialNumberOfItem);
        IColiContentBuilder SetBestBefordeDate(DateTime bestBeforeDate);
    }
}
