/*
 * Optional earliest and latest bounds of a delivery date window.
 */
using System;

namespace Torlenex.Core.Store.Model.SalesProcess
{
    public interface ITargetDeliveryDate
    {
        DateTime? Earliest { get; }
        DateTime? Latest { get; }
    }
}
